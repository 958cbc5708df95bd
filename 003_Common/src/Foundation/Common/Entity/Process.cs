using System;
using System.Collections;


namespace Foundation.Common.Entity
{
    /// <summary>
    /// Process object is a named placeholder for value association.
    /// </summary>
    [Serializable()]
    public class Process
    {
        /// <summary>
        /// Name provides the string key for accessing the associated value.
        /// </summary>
        public String Name = String.Empty;


        /// <summary>
        /// Value contains the value associated with the process.
        /// </summary>
        public Object Value = null;


        /// <summary>
        /// Constructor to set the default values of the Process.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public Process(String name, Object value)
        {
            Name = name;
            Value = value;
        }
    }


    /// <summary>
    /// ProcessList is a custom collection of Process objects
    /// that can only hold objects of type Process
    /// </summary>
    [Serializable()]
    public class ProcessList : CollectionBase, IEnumerable
    {
        /// <summary>
        /// The navigation cursor starts at 0 and is separate from the enumerator's index, so a
        /// foreach over the list never moves it.
        /// </summary>
        private int _currentIndex = 0;
        /// <summary>
        /// Basic constructor that inherits from the CollectionBase class
        /// </summary>
        public ProcessList()
        {
        }


        /// <summary>
        /// Add method to add a Process to a ProcessList
        /// </summary>
        /// <param name="process"></param>
        public void Add(Process process)
        {
            List.Add(process);
        }


        /// <summary>
        /// Moves the index up by one if there are available Processes to move to.
        /// </summary>
        /// <returns></returns>
        public Boolean MoveNext()
        {
            Boolean moveResult = false;

            // Stops on the last item. At the last item, or on an empty list, it returns false and
            // leaves the cursor where it is.
            if (_currentIndex + 1 < List.Count)
            {
                _currentIndex++;
                moveResult = true;
            }

            return moveResult;
        }


        /// <summary>
        /// Move down one step if we can.
        /// </summary>
        /// <returns></returns>
        public Boolean MovePrevious()
        {
            Boolean moveResult = false;

            // The cursor never goes below 0. At the first item this returns false.
            if (_currentIndex > 0)
            {
                _currentIndex--;
                moveResult = true;
            }

            return moveResult;
        }


        /// <summary>
        /// Remove a Process at the designated index within the ProcessList.
        /// </summary>
        /// <param name="index"></param>
        public void Remove(int index)
        {
            // Removing does not adjust _currentIndex. After removing at or before the cursor,
            // CurrentProcess returns a different Process or runs past the end.
            if ((index > Count - 1) || (index < 0))
            {
                throw new Exception("Index out of bounds");
            }
            List.RemoveAt(index);
        }


        /// <summary>
        /// This is called only when we revisit a point in our processes where we need
        /// to start again
        /// </summary>
        public void TruncateProcesses()
        {
            // Always remove from the currentIndex and divest
            // all subsequent processes
            int _navIndex = _currentIndex;
            // Always removes at the same index because RemoveAt shifts later items down. With 5
            // items and the cursor at 2, three are removed and Count becomes 2. The cursor then
            // sits one past the end until another Process is added.
            while (_navIndex < List.Count)
            {
                List.RemoveAt(_navIndex);
            }
        }


        /// <summary>
        /// Indexer to return a strongly typed Process from the internal CollectionBase List
        /// </summary>
        public Process this[int iIndex]
        {
            get { return (Process)List[iIndex]; }
            set { List[iIndex] = value; }
        }


        /// <summary>
        /// Allows us to use a typesafe method <see cref="ProcessEnumerator"/> to enumerate
        /// the internal ProcessList data using the GetEnumerator.
        /// </summary>
        public ProcessEnumerator GetEnumerator()
        {
            return new ProcessEnumerator(this);
        }


        /// <summary>
        /// Public method used internally to implement the GetEnumerator method
        /// </summary>
        /// <returns></returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // Hands back the typed enumerator, so untyped callers walk the list the same way.
            return GetEnumerator();
        }


        /// <summary>
        /// Property for the current index in the process list.
        /// </summary>
        public Process CurrentProcess
        {
            get
            {
                // On an empty list, or with the cursor past the end, the CollectionBase indexer
                // throws ArgumentOutOfRangeException.
                return this[_currentIndex];
            }
        }
    }


    /// <summary>
    /// ProcessEnumerator object used to enumerate strongly typed Processs.
    /// </summary>
    public class ProcessEnumerator : System.Collections.IEnumerator
    {
        private int iIndex;
        private ProcessList collection;


        /// <summary>
        /// Constructor for ProcessEnumerator
        /// </summary>
        public ProcessEnumerator(ProcessList coll)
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
            // Count is read on every step rather than captured once, so items added during
            // enumeration are also visited.
            iIndex++;
            return (iIndex < collection.Count);
        }

        /// <summary>
        /// Property to allow us to return a strongly typed Process
        /// from the ProcessList class.
        /// </summary>
        public Process Current
        {
            // Before the first MoveNext, or after it returns false, the index is out of range and
            // the indexer throws.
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
