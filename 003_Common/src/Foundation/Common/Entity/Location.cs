using System;
using System.Collections;
using System.Collections.Specialized;

namespace Foundation.Common.Entity
{


    /// <summary>
    /// Location is a single page-destination that can be used for navigation. Locations will 
    /// most commonly be used in the NavigationManager. A location is determined based upon the viewName
    /// string key. Associated with a location is the Authorization strategy uses when users try to access
    /// a destination.
    /// </summary>
    [Serializable()]
    public class Location
    {

        /// <summary>
        /// Property - ViewName
        /// ViewName is the string key that uniquely identifies the Location.
        /// </summary>
        public string ViewName
        {
            get { return _viewName; }
        }
        /// <summary>
        /// Set only by the constructor; there is no setter, so a Location's key cannot change after
        /// it is stored.
        /// </summary>
        private String _viewName = String.Empty;
           
        /// <summary>
        /// ValidBackDestination identifies if the Location is allowed to be the target of a location event
        /// that supports back navigation events.
        /// </summary>
        public bool IsValidBackDestination = true;

        /// <summary>
        /// Private constructor to avoid default initialization of "Location"
        /// </summary>
        private Location()
        {
        }

        /// <summary>
        /// Constructor to set the default values of the Location. A Location must be initialized
        /// via a LocationMap object so that it can be associated with a "ViewName" string.
        /// </summary>
        /// <param name="viewName"></param>
        public Location(String viewName)
        {
            _viewName = viewName;
        }

        /// <summary>
        /// OnNavigate is a hook for any custom
        /// action needed during the navigation process.
        /// </summary>
        public virtual void OnNavigate()
        {
        }

        /// <summary>
        /// Location have the ability to build a collection of strongly typed NameValuePairs for URL Parameters
        /// </summary>
        /// <returns></returns>
        public virtual NameValueCollection CreateParameterCollection()
        {
            // A new, empty collection on every call; subclasses override this to supply URL
            // parameters.
            return new NameValueCollection();
        }

        /// <summary>
        /// By default, all locations are not authorized. This allows the developer the flexibiliy of setting
        /// location authorization and session/process data at a view-by-view specific level, or to apply a 
        /// single user identifier to a session.
        /// </summary>
        /// <returns></returns>
        public virtual Boolean IsUserAuthorized()
        {
            // Returns false, so a Location that does not override this is never authorized.
            return false;
        }
    }

    /// <summary>
    /// LocationCollection is a custom collection of Locations 
    /// that can only hold objects of type location.
    /// </summary>
    [Serializable()]
    public class LocationCollection : CollectionBase, IEnumerable
    {
        /// <summary>
        /// Basic constructor that inherits from the CollectionBase class
        /// </summary>
        public LocationCollection()
        {
        }


        /// <summary>
        /// Add method to add a Location to a LocationCollection
        /// </summary>
        /// <param name="location"></param>
        public void Add(Location location)
        {
            // CollectionBase rejects null with ArgumentNullException. Duplicate view names are
            // accepted, but FindByViewName only ever returns the first.
            List.Add(location);
        }


        /// <summary>
        /// Remove a Location at the designated index within the LocationCollection.
        /// </summary>
        /// <param name="index"></param>
        public void Remove(int index)
        {
            // Valid indexes are 0 to Count - 1, so on an empty collection every index throws. The
            // exception is a plain Exception, not ArgumentOutOfRangeException.
            if ((index > Count - 1) || (index < 0))
            {
                throw new Exception("Index out of bounds");
            }
            List.RemoveAt(index);
        }


        /// <summary>
        /// RemoveRange allows you to remove a sequence of LocationCollection objects
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        public void RemoveRange(int startIndex, int endIndex)
        {
            // Indexes refer to positions before removal; each RemoveAt shifts later items down, so
            // endIndex is lowered to follow them. With five items, (1, 2) removes the original
            // items 1 and 2 and leaves 0, 3 and 4. Bounds past the end are ignored, and a
            // startIndex above endIndex removes nothing.
            int i = 0;
            while (i < List.Count)
            {
                if (i >= startIndex && i <= endIndex)
                {
                    List.RemoveAt(i);
                    endIndex--;
                }
                else
                {
                    i++;
                }
            }
        }


        /// <summary>
        /// Indexer to return a strongly typed Location from the internal CollectionBase List
        /// </summary>
        public Location this[int iIndex]
        {
            // Out-of-range indexes throw ArgumentOutOfRangeException from the underlying list.
            get { return (Location)List[iIndex]; }
            set { List[iIndex] = value; }
        }

        /// <summary>
        /// FindByViewName searches for the first occurrance of a Location object with a matching ViewName
        /// property. It returns that object or null.
        /// </summary>
        /// <returns></returns>
        public Location FindByViewName(String viewName)
        {
            Location location = null;

            for (int index = 0; index < Count; index++)
            {
                // String equality is ordinal and case-sensitive; a null viewName matches only a
                // Location whose ViewName is null.
                if (this[index].ViewName == viewName)
                {
                    location = this[index];
                    break;
                }
            }

            //return object or null if not found
            return location;
        }

        /// <summary>
        /// Allows us to use a typesafe method to enumerate
        /// the internal LocationCollection data using the GetEnumerator.
        /// </summary>
        public LocationEnumerator GetEnumerator()
        {
            // foreach uses this typed enumerator, and each call starts a fresh one before the
            // first item.
            return new LocationEnumerator(this);
        }


        /// <summary>
        /// Public method used internally to implement the GetEnumerator method
        /// </summary>
        /// <returns></returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }


    /// <summary>
    /// LocationEnumerator object used to enumerate strongly typed Locations.
    /// </summary>
    public class LocationEnumerator : System.Collections.IEnumerator
    {
        private int iIndex;
        private LocationCollection collection;

        /// <summary>
        /// Constructor for LocationEnumerator
        /// </summary>
        public LocationEnumerator(LocationCollection coll)
        {
            collection = coll;
            // Starts before the first item; Current is valid only after MoveNext has returned
            // true.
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
            // Count is read on every step, with no snapshot or version check, so changing the
            // collection during enumeration does not throw; removing an item skips the one that
            // moves into its place.
            return (iIndex < collection.Count);
        }

        /// <summary>
        /// Property to allow us to return a strongly typed Location
        /// from the LocationCollection class.
        /// </summary>
        public Location Current
        {
            // Before the first MoveNext or after the last, the indexer throws
            // ArgumentOutOfRangeException.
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

    /// <summary>
    /// LocationMap is a basic hashTable that serves as the repository for all
    /// Location objects. A Location object must be registered within the LocationMap
    /// to be available to the navigation methods.
    /// </summary>
    public class LocationMap : Hashtable
    {
        /// <summary>
        /// Default constructor for LocationMap class. Inherits from the Hashtable core class.
        /// Used to store Locations.
        /// </summary>
        public LocationMap()
        {
        }
    }
}
