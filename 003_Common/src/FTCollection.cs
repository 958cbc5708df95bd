using System;
using System.Collections;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CymeZa.Common.Entity;
using System.Xml.Linq;
using CymeZa.Common.Util;

namespace CymeZa.Common
{
    /// <remarks>This class is marked with the Serializable attribute.  This is required for .NET interop when using Remoting or Web Services.</remarks>
    [Serializable]
    public class FTCollection : ICollection, IList
    {
        #region Fields

        /// <summary>
        /// int.MinValue means unset for both; while PageNumber is unset, TotalRecords reports
        /// Count.
        /// </summary>
        private int _totalRecords = int.MinValue;
        private ArrayList _items;
        private int _pageNumber = int.MinValue;
        private string[] _alphaFilters = null;
        #endregion

        #region Constructors

        public FTCollection()
        {
            // An ArrayList holds untyped objects; subclasses add typed Add methods and lookups.
            _items = new ArrayList();
        }

        public FTCollection(int initialCount)
        {
            _items = new ArrayList(initialCount);
        }
        #endregion

        #region Serialization

        /// <summary>
        /// Serializes this object to an XML string
        /// </summary>
        /// <returns>XML string with encoding utf-8</returns>
        public string ToXml()
        {
            StringWriter writer = new StringWriter(new StringBuilder());
            string _xml = "";
            try
            {
                XmlSerializer serializer = new XmlSerializer(this.GetType());
                serializer.Serialize(writer, this);
                // StringWriter's encoding is UTF-16, so the XML declaration says utf-16; it is
                // relabelled utf-8 here.
                _xml = writer.ToString().Replace("utf-16", "utf-8").Trim();
            }
            catch (System.Exception)
            {
                throw;
            }
            return _xml;
        }

        /// <summary>
        /// Returns a JSON string of the FTCollection's contents for binding
        /// to a drop-down list
        /// </summary>
        /// <returns></returns>
        public virtual string ToBindableJSON()
        {
            // Built by hand. Every item must be an FTEntity, or the cast throws
            // InvalidCastException. An empty collection gives [].
            StringBuilder sb = new StringBuilder();
            sb.Append("[");

            for (int i = 0; i < Items.Count; i++)
            {
                FTEntity entity = (FTEntity)Items[i];
                if (i > 0)
                {
                    sb.Append(",");
                }
                // Names and values are HTML-encoded, so a double quote becomes &quot; and cannot
                // end the JSON string early; a null name or value gives an empty string.
                sb.Append("{\"name\":\"").Append(System.Web.HttpUtility.HtmlEncode(entity.DropDownName)).Append("\",\"value\":\"").Append(HttpUtility.HtmlEncode(entity.DropDownValue)).Append("\"}");
            }
            sb.Append("]");
            return sb.ToString();
        }
        #endregion

        #region Interface Implementation

        public virtual bool Contains(object obj)
        {

            return _items.Contains(obj);
        }

        bool IList.Contains(object obj)
        {
            return _items.Contains(obj);
        }

        public object this[int index]
        {
            get { return _items[index]; }
            set { _items[index] = value; }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = value; }
        }

        public void CopyTo(Array array, int index)
        {
            // Room is checked from index to the end before anything is written, so a short array
            // throws with no partial copy. E.g. length 10 at index 7 takes at most 3 items.
            if ((array.Length - index) >= this.Count)
            {
                for (int i = 0; i < this.Count; i++)
                {
                    array.SetValue(_items[i], index + i);
                }
            }
            else
            {
                throw new ArgumentException("The Array to Copy To must have enough elements to copy all the items from this collection.", "Array");
            }
        }

        /// <summary>
        /// Copy's the contents of this object to the given
        /// <paramref name="entities"/>
        /// </summary>
        /// <param name="entities"></param>
        public void CopyTo(FTCollection entities)
        {
            // Appends to the target and keeps its existing items; both collections then share the
            // same objects.
            entities.Items.AddRange(Items);
        }

        /// <summary>
        /// Subclasses may change the list directly here, which bypasses any Add override.
        /// </summary>
        protected ArrayList Items
        {
            get { return _items; }
        }

        [XmlAttribute("Count")]
        public int Count
        {
            get
            {
                return _items.Count;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return _items.IsSynchronized;
            }
        }

        public object SyncRoot
        {
            get
            {
                return _items.SyncRoot;
            }
        }

        /// <summary>
        /// IList.Add goes through this method, so an override covers both paths; AddRange, Insert
        /// and the indexer setter do not.
        /// </summary>
        public virtual int Add(object obj)
        {
            return _items.Add(obj);
        }

        int IList.Add(object obj)
        {
            return Add(obj);
        }

        /// <summary>
        /// Adds the contents of the given <paramref name="objCollection"/>
        /// to this collection
        /// </summary>
        /// <param name="objCollection"></param>
        public virtual void AddRange(ICollection objCollection)
        {
            _items.AddRange(objCollection);
        }

        public void Clear()
        {
            _items.Clear();
        }

        public int IndexOf(object obj)
        {
            return _items.IndexOf(obj);
        }

        int IList.IndexOf(object obj)
        {
            return _items.IndexOf(obj);
        }

        public void Insert(int index, object obj)
        {
            _items.Insert(index, obj);
        }

        void IList.Insert(int Index, object obj)
        {
            _items.Insert(Index, obj);
        }

        public bool IsFixedSize
        {
            get
            {
                return _items.IsFixedSize;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return _items.IsReadOnly;
            }
        }

        /// <summary>
        /// Gets/Sets the total number of records related to the paged
        /// results. While no page number is set, the value is the Count.
        /// </summary>
        [XmlAttribute("TotalRecords")]
        public int TotalRecords
        {
            get
            {
                // With no page number the collection is the whole result, so the total is the
                // current Count and any set value is overwritten on read. E.g. 7 items and no page
                // gives 7; page 2 with a total of 95 gives 95.
                if (NullUtil.IsNull(_pageNumber))
                {
                    _totalRecords = this.Count;
                }
                return _totalRecords;
            }
            set
            {
                _totalRecords = value;
            }
        }

        /// <summary>
        /// Gets/Sets the pagenumber related to the current collection of
        /// results.
        /// </summary>
        [XmlAttribute("PageNumber")]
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

        /// <summary>
        /// Gets/Sets the number of records per page this collection is
        /// supposed to be representing
        /// </summary>
        [XmlAttribute("RecordsPerPage")]
        public int RecordsPerPage { get; set; }

        /// <summary>
        /// Alpha filter options to be shown in paging control.
        /// </summary>
        public string[] AlphaFilters { get { return _alphaFilters; } set { _alphaFilters = value; } }

        public void Remove(object obj)
        {
            _items.Remove(obj);
        }

        void IList.Remove(object obj)
        {
            _items.Remove(obj);
        }

        public void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        public IEnumerator GetEnumerator(int index, int count)
        {
            // index and count must lie within the list, or ArrayList throws.
            return _items.GetEnumerator(index, count);
        }

        /// <summary>
        /// Sorts the collection using the given <paramref name="comparer"/>.
        /// </summary>
        /// <param name="comparer"></param>
        public virtual void Sort(IComparer comparer)
        {
            this.Items.Sort(comparer);
        }

        /// <summary>
        /// Sorts the collection.  Assumes the elements are
        /// IComparable objects
        /// </summary>
        public virtual void Sort()
        {
            // Every element must implement IComparable, or ArrayList.Sort throws
            // InvalidOperationException.
            this.Items.Sort();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Returns an FTCollection object that contains the
        /// intersection of this collection, and the given collection.
        /// </summary>
        /// <remarks>
        /// The returned list contains only the elements of this collection
        /// that match an element of the given <paramref name="collection"/>.
        ///
        /// Assumes all elements of this collection are IComparable.
        /// </remarks>
        /// <param name="collection">The collection to merge with</param>
        /// <returns>Returns an FTCollection which is the inner join</returns>
        public virtual FTCollection InnerJoin(FTCollection collection)
        {
            FTCollection temp = new FTCollection();
            // Every element of this collection must implement IComparable, or the foreach cast
            // throws InvalidCastException.
            foreach (IComparable appender in this)
            {
                foreach (object primary in collection)
                {
                    try
                    {
                        // CompareTo throwing ArgumentException, as with mismatched types, counts
                        // as no match. The inner loop stops at the first match, so order and
                        // duplicates here are kept: {1, 2, 2, 3} with {2, 3} gives 2, 2, 3.
                        if (appender.CompareTo(primary) == 0)
                        {
                            temp.Add(appender);
                            break;
                        }
                    }
                    catch (ArgumentException) { }
                }
            }
            return temp;
        }

        /// <summary>
        /// Returns an FTCollection object that contains the
        /// elements of this collection that are not part of the
        /// given collection.
        /// </summary>
        /// <remarks>
        /// The returned list keeps the order of this collection and leaves
        /// out every element that matches an element of the given <paramref name="collection"/>.
        /// </remarks>
        /// <param name="collection">Collection to merge with</param>
        /// <returns>Returns an FTCollection which is the left outer join.</returns>
        public virtual FTCollection LeftOuterJoin(FTCollection collection)
        {
            FTCollection temp = new FTCollection();
            bool match = false;
            foreach (System.IComparable appender in this)
            {
                match = false;
                // The whole other collection is scanned even after a match. Order here is kept:
                // {1, 2, 3} with {2} gives 1, 3.
                foreach (object primary in collection)
                {
                    try
                    {
                        if (appender.CompareTo(primary) == 0)
                        {
                            match = true;
                        }
                    }
                    catch (ArgumentException) { }
                }
                if (!match) temp.Add(appender);
            }
            return temp;
        }

        /// <summary>
        /// Merges this collection with the given collection,
        /// adding all elements of the given collection to this one.
        /// </summary>
        /// <param name="collection">Collection to merge with.</param>
        /// <returns>Returns this FTCollection after the merge</returns>
        public virtual FTCollection FullOuterJoin(FTCollection collection)
        {
            // Iterates a copy, so joining a collection with itself doubles it instead of failing
            // on a changed list: {A} gives A, A. Changes this collection in place and never
            // removes duplicates.
            foreach (object primary in new ArrayList(collection))
            {
                try
                {
                    this.Add(primary);
                }
                catch (ArgumentException) { }
            }
            return this;
        }

        public virtual string Join()
        {
            return Join(null);
        }

        public virtual string Join(string delimiter)
        {
            // A null delimiter means a comma; an empty string joins with no separator.
            delimiter = (delimiter == null) ? "," : delimiter;
            // Starts null, so an empty collection returns null rather than an empty string; a null
            // item throws NullReferenceException at ToString.
            string result = null;
            for (int i = 0; i < Items.Count; i++)
            {
                if (i > 0)
                {
                    result += delimiter;
                }
                result += Items[i].ToString();
            }
            return result;
        }

        /// <summary>
        /// Evaluates the compareResult and makes it the correct value
        /// depending on what direction we are sorting by
        /// </summary>
        /// <param name="compareResult">The result to evaluate, returned by CompareTo or Compare</param>
        /// <param name="sortDirection"></param>
        /// <returns></returns>
        public static int EvaluateCompareResult(int compareResult, Enum.SortDirection sortDirection)
        {
            // Normalises the result to -1, 0 or 1 and flips the sign for any direction but ASC.
            // E.g. 5 with DESC gives -1; -3 with ASC gives -1.
            if (compareResult > 0)
            {
                if (sortDirection == Enum.SortDirection.ASC)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            else if (compareResult == 0)
            {
                return 0;
            }
            else
            {
                if (sortDirection == Enum.SortDirection.ASC)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }

            }
        }
        #endregion
    }
}
