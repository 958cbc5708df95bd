using System;
using System.Collections;

namespace Foundation.Common.Entity
{


    /// <summary>
    /// SessionObject is a single piece of information used by the ProcessManager for Session,
    /// ViewState or Cookie storage.
    /// </summary>
    [Serializable()]
    public class SessionObject
	{
	    private string _viewKey;
	    private string _key;
		private Object _value = null;


		/// <summary>
		/// Constructor to set the default values of the SessionObject.
		/// </summary>
        public SessionObject()
        {
		}

        /// <summary>
        /// ViewKey plays no part when Add looks for an existing entry; only Key does.
        /// </summary>
        public string ViewKey
        {
            get { return _viewKey; }
            set { _viewKey = value; }
        }

	    /// <summary>
	    /// Key is simple string to store the key name associated with the ObjectValue
	    /// </summary>
	    public String Key
	    {
	        get { return _key; }
	        set { _key = value; }
	    }


        /// <summary>
        /// Value holds the object associated with the Key
        /// </summary>
        public Object Value
		{
			get { return _value; }
			set { _value = value; }
		}
    }


    /// <summary>
    /// SessionObjectCollection is a custom collection of SessionObject objects
    /// that can only hold objects of type SessionObject.
    /// </summary>
    [Serializable()]
    public class SessionObjectCollection : CollectionBase, IEnumerable
    {
        /// <summary>
        /// Basic constructor that inherits from the CollectionBase class
        /// </summary>
        public SessionObjectCollection()
        {
        }


        /// <summary>
        /// Add method to add a SessionObject to a SessionObjectCollection
        /// </summary>
        /// <param name="sessionObject"></param>
        public Int32 Add(SessionObject sessionObject)
        {
            bool found = false;
            int collectionItemIDX = -1;
            // Add replaces rather than duplicates. The first entry whose Key matches by ordinal
            // string equality is replaced in place. Two null keys also match. With keys A and B,
            // adding B returns 1 and Count stays 2. A null sessionObject throws: at .Key when
            // entries exist, or from CollectionBase validation when the collection is empty.
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Key == sessionObject.Key)
                {
                    // Setting through the indexer keeps the replaced entry's position.
                    this[i] = sessionObject;
                    found = true;
                    collectionItemIDX = i;
                    break;
                }
            }
            // if not found add it to the collection
            if (!found)
                collectionItemIDX = List.Add(sessionObject);

            return collectionItemIDX; 
        }


        /// <summary>
        /// Remove a SessionObject at the designated index within the SessionObjectCollection.
        /// </summary>
        /// <param name="index"></param>
        public void Remove(int index)
        {
            // Throws a plain Exception rather than ArgumentOutOfRangeException for an index
            // outside 0..Count-1.
            if ((index > Count - 1) || (index < 0))
            {
                throw new Exception("Index out of bounds");
            }
            List.RemoveAt(index);
        }


        /// <summary>
        /// Indexer to return a strongly typed SessionObject from the internal CollectionBase List
        /// </summary>
        public SessionObject this[int iIndex]
        {
            get { return (SessionObject)List[iIndex]; }
            set { List[iIndex] = value; }
        }


        /// <summary>
        /// Allows us to use a strongly typed SessionObjectEnumerator to enumerate
        /// the internal SessionObjectCollection data using the GetEnumerator.
        /// </summary>
        public SessionObjectEnumerator GetEnumerator()
        {
            return new SessionObjectEnumerator(this);
        }


        /// <summary>
        /// Public method used internally to implement the GetEnumerator method
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
                return GetEnumerator();
            }
        }
    

    /// <summary>
    /// SessionObjectEnumerator object used to enumerate strongly typed SessionObjects.
    /// </summary>
    public class SessionObjectEnumerator : System.Collections.IEnumerator
    {
        private int iIndex;
        private SessionObjectCollection collection;


        /// <summary>
        /// Constructor for SessionObjectEnumerator
        /// </summary>
        public SessionObjectEnumerator(SessionObjectCollection coll)
        {
            collection = coll;
            // Starts at -1 so the first MoveNext lands on index 0.
            iIndex = -1;
        }


        /// <summary>
        /// Method to reset the state to call MoveNext
        /// </summary>
        public void Reset()
        {
            iIndex = -1;
        }


        /// <summary>
        /// Test for more items in the enumeration/collection
        /// </summary>
        public bool MoveNext()
        {
            iIndex++;
            // Count is reread on every step, not captured once.
            return (iIndex < collection.Count);
        }

        /// <summary>
        /// Property to allow us to return a strongly typed SessionObject
        /// from the SessionObjectCollection class.
        /// </summary>
        public SessionObject Current
        {
            get { return collection[iIndex]; }
        }
        

        /// <summary>
        /// Method to return an object reference of our type to the base class
        /// </summary>
        object System.Collections.IEnumerator.Current
        {
            get { return Current; }
        }
    }
}
