using System;
using System.Collections;

namespace Foundation.Common.Entity
{


    /// <summary>
    /// NavigationHistoryItem is a single item representing a page that was visited in previous session.
    /// A NavigationHistoryItem belongs in a NavigationHistoryItemCollection
    /// </summary>
    [Serializable()]
    public class NavigationHistoryItem
    {
        /// <summary>
        /// ViewKey identifies the view key to the location in the map.
        /// </summary>
        public String ViewKey = String.Empty;

        /// <summary>
        /// ViewName is the string key that uniquely identifies the Location.
        /// </summary>
        public String ViewName = String.Empty;

        /// <summary>
        /// Url identifies the URL that was visited for this location.
        /// </summary>
        public String Url = String.Empty;
        
        /// <summary>
        /// IsValidBackDestination identifies if this session item is allowed
        /// to be a destination of a back navigation event.
        /// </summary>
        public Boolean IsValidBackDestination = false;


        /// <summary>
        /// Constructor to set the default values of the NavigationHistoryItem.
        /// </summary>
        public NavigationHistoryItem(String viewKey, String name, String url, bool isValidBackDestination)
        {
            // Values are stored as given, with no null check; ViewKey and ViewName are what the
            // Find methods match on.
            ViewKey = viewKey;
            ViewName = name;
            Url = url;
            IsValidBackDestination = isValidBackDestination;
        }
    }

    /// <summary>
    /// NavigationHistoryItemCollection is a custom collection of NavigationHistoryItem objects
    /// that can only hold objects of type NavigationHistoryItem
    /// </summary>
    [Serializable()]
    public class NavigationHistoryItemCollection : CollectionBase, IEnumerable
    {
        /// <summary>
        /// Basic constructor that inherits from the CollectionBase class
        /// </summary>
        public NavigationHistoryItemCollection()
        {
        }


        /// <summary>
        /// Add method to add a NavigationHistoryItem to a NavigationHistoryItemCollection
        /// </summary>
        /// <param name="navigationHistoryItem"></param>
        public void Add(NavigationHistoryItem navigationHistoryItem)
        {
            // CollectionBase rejects null with ArgumentNullException. Duplicate keys or names are
            // kept, and the Find methods return only the first.
            List.Add(navigationHistoryItem);
        }


        /// <summary>
        /// Remove a NavigationHistoryItem at the designated index within the NavigationHistoryItemCollection.
        /// </summary>
        /// <param name="index"></param>
        public void Remove(int index)
        {
            // The index must lie between 0 and Count - 1, or a plain Exception is thrown; on an
            // empty collection every index throws.
            if ((index > Count - 1) || (index < 0))
            {
                throw new Exception("Index out of bounds");
            }
            List.RemoveAt(index);
        }


        /// <summary>
        /// RemoveRange allows you to remove a sequence of NavigationHistoryItem objects
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        public void RemoveRange(int startIndex, int endIndex)
        {
            // Indexes refer to positions before removal: each removal shifts later items down, and
            // endIndex follows them. With items A to E, (1, 3) removes B, C and D. Bounds beyond
            // Count are ignored, and a startIndex above endIndex removes nothing.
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
        /// Indexer to return a strongly typed NavigationHistoryItem from the internal CollectionBase List
        /// </summary>
        public NavigationHistoryItem this[int iIndex]
        {
            get { return (NavigationHistoryItem)List[iIndex]; }
            set { List[iIndex] = value; }
        }


        /// <summary>
        /// FindByViewKey searches for the first occurrance of a NavigationHistoryItem object with a matching ViewKey
        /// property. It returns that object or null.
        /// </summary>
        /// <returns></returns>
        public NavigationHistoryItem FindByViewKey(String viewKey)
        {
            NavigationHistoryItem navigationHistoryItem = null;

            for (int index = 0; index < Count; index++)
            {
                // Ordinal, case-sensitive comparison; the earliest added item with the key wins.
                if (this[index].ViewKey == viewKey)
                {
                    navigationHistoryItem = this[index];
                    break;
                }
            }

            //return object or null if not found
            return navigationHistoryItem;
        }

        /// <summary>
        /// FindByViewName searches for the first occurrance of a NavigationHistoryItem object with a matching ViewName
        /// property. It returns that object or null.
        /// </summary>
        /// <returns></returns>
        public NavigationHistoryItem FindByViewName(String viewName)
        {
            NavigationHistoryItem navigationHistoryItem = null;

            for (int index = 0; index < Count; index++)
            {
                // The same rule applies to ViewName, which is matched independently of ViewKey.
                if (this[index].ViewName == viewName)
                {
                    navigationHistoryItem = this[index];
                    break;
                }
            }

            //return object or null if not found
            return navigationHistoryItem;
        }

        /// <summary>
        /// Allows us to use a typesafe method to enumerate
        /// the internal NavigationHistoryItemCollection data using the GetEnumerator.
        /// </summary>
        public NavigationHistoryItemEnumerator GetEnumerator()
        {
            return new NavigationHistoryItemEnumerator(this);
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
    /// NavigationHistoryItemEnumerator object used to enumerate strongly typed NavigationHistoryItems.
    /// </summary>
    public class NavigationHistoryItemEnumerator : System.Collections.IEnumerator
    {
        private int iIndex;
        private NavigationHistoryItemCollection collection;


        /// <summary>
        /// Constructor for NavigationHistoryItemEnumerator
        /// </summary>
        public NavigationHistoryItemEnumerator(NavigationHistoryItemCollection coll)
        {
            collection = coll;
            // Starts before the first item, so Current needs a MoveNext that has returned true.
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
            // Count is read live, with no version check; removing items during foreach does not
            // throw but skips the item that moves into the removed slot.
            return (iIndex < collection.Count);
        }

        /// <summary>
        /// Property to allow us to return a strongly typed NavigationHistoryItem
        /// from the NavigationHistoryItemCollection class.
        /// </summary>
        public NavigationHistoryItem Current
        {
            // Throws ArgumentOutOfRangeException before the first MoveNext or past the end.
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
