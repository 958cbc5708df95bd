/*
 * Wraps a private ArrayList and exposes it through IList, ICollection and IEnumerable, with public
 * and explicit interface members forwarding to the same list. Add is virtual and IList.Add routes
 * through it, so an override also applies when the collection is used as an IList. The join
 * methods compare elements with IComparable.CompareTo; two of them build a new collection, while
 * FullOuterJoin appends into this one and returns it.
 */
using System.Collections;
using System;

namespace CymeZa.Common.Collections
{
	/// <summary>
	/// Summary description for FTCollection.
	/// </summary>
	[Serializable]
	public class FTCollection: IList, ICollection, IEnumerable 
	{

		#region Private Fields
		private ArrayList _items;
		#endregion

		#region Public Constructor
		public FTCollection()
		{
			_items = new ArrayList();
		}

		public FTCollection(int initialCount)
		{
			_items = new ArrayList(initialCount);
		}

		#endregion

		#region IList Interface

		public bool Contains(Object obj) 
		{
			return _items.Contains(obj);
		}

		bool IList.Contains(Object obj) 
		{
			return _items.Contains(obj);
		}

		public Object this[int index] 
		{
			get 
			{
				return _items[index];
			}
			set 
			{
				_items[index] = value;
			}
		}

		Object IList.this[int index] 
		{
			get 
			{
				return this[index];
			}
			set 
			{
				this[index] = value;
			}
		}

		#endregion

		#region ICollection Interface

		public void CopyTo(Array array, int index) 
		{
			// Rejects a target without room from index onward; for example, Length 5, index 3 and
			// Count 3 gives 2 < 3, so ArgumentException is thrown before anything is copied.
			if ((array.Length - index) < this.Count)
			{
				throw new ArgumentException("The Array to Copy To must have enough elements to copy all the items from this collection.", "Array");
			}
            
			for (int i=0; i<this.Count; i++)
			{
				array.SetValue(_items[i], (index+i));
			}
		}//CopyTo
		
		/// <summary>
		/// Appends straight to the target's backing list with AddRange, so any Add override on the
		/// target is skipped and the target's existing items are kept.
		/// </summary>
		public void CopyTo(FTCollection entities) 
		{
			entities.Items.AddRange(this.Items);
		}//CopyTo

		/// <summary>
		/// Gives same-assembly code the backing list directly, so changes made through it bypass
		/// Add and the other members.
		/// </summary>
		internal ArrayList Items 
		{
			get 
			{
				return _items;
			}
		}//Items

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

		public Object SyncRoot 
		{
			get 
			{
				return _items.SyncRoot;
			}
		}

		#endregion

		#region IList Interface Explicit

		public virtual int Add(Object obj) 
		{
			return _items.Add(obj);
		}

		int IList.Add(Object obj) 
		{
			return this.Add(obj);
		}

		public void Clear() 
		{
			_items.Clear();
		}

		public int IndexOf(Object obj) 
		{
			return _items.IndexOf(obj);
		}

		int IList.IndexOf(Object obj) 
		{
			return _items.IndexOf(obj);
		}

		public void Insert(int index, Object obj) 
		{
			_items.Insert(index, obj);
		}

		void IList.Insert(int Index, Object obj) 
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

		public void Remove(Object obj) 
		{
			_items.Remove(obj);
		}

		void IList.Remove(Object obj)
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

        /// <summary>
        /// Enumerates only count items starting at index; ArrayList throws if that range falls
        /// outside the list.
        /// </summary>
        public IEnumerator GetEnumerator(int index, int count)
        {
            return _items.GetEnumerator(index, count);
        }

        /// <summary>
        /// Sorts all items using a comparer.
        /// </summary>
        /// <param name="comparer">IComparer instance.</param>
        /// <remarks>
        /// The default sort uses the IComparable CompareTo method.
        /// </remarks>
        public virtual void Sort(IComparer comparer)
        {
            this.Items.Sort(comparer);

        }//Sort

        /// <summary>
        /// Sorts all items using the current IComparable.CompareTo.
        /// </summary>
        public virtual void Sort()
        {
            // ArrayList.Sort with no comparer needs every element to implement IComparable and
            // throws InvalidOperationException otherwise.
            this.Items.Sort();
        }//Sort

		#endregion

		#region Joins
		public virtual FTCollection InnerJoin(FTCollection collection) 
		{
			FTCollection returnColl = new FTCollection();

			// Each element here is cast to IComparable, and the first b with CompareTo == 0 adds a
			// once and ends the scan. An ArgumentException from CompareTo, for example from
			// mismatched types, counts as no match. For example, {1,2,2} joined with {2,3,3} gives
			// {2,2}.
			foreach (IComparable a in this) 
			{
				foreach (Object b in collection) 
				{
					try
					{
						if (a.CompareTo(b) == 0) 
						{
							returnColl.Add(a);
							break;
						}
					}
					catch (ArgumentException)
					{
					}
				}
			}
            
			return returnColl;
		}

		/// <summary>
		/// Keeps the elements of this collection that match nothing in the other collection, in
		/// their original order; for example, {1,2,3} against {2} gives {1,3}.
		/// </summary>
		public virtual FTCollection LeftOuterJoin(FTCollection collection) 
		{
			FTCollection returnColl = new FTCollection();
			bool bFound = false;

			foreach (IComparable a in this) 
			{
				bFound = false;
				foreach (Object b in collection) 
				{
					try
					{
						if (a.CompareTo(b) == 0) 
						{
							bFound = true;
						}
					}
					catch (ArgumentException)
					{
					}
				}

				if(!bFound)
					returnColl.Add(a);
			}
            
			return returnColl;
		}

		public virtual FTCollection FullOuterJoin(FTCollection collection) 
		{
			// Copies the other collection into a new ArrayList first, so passing this collection
			// itself does not alter the list being enumerated. Every element is added, duplicates
			// included, so {1,2} with {2,3} becomes {1,2,2,3}.
			foreach (Object b in new ArrayList(collection)) 
			{
				try
				{
					Add(b);
				}
				catch (ArgumentException)
				{
				}
			}
            
			return this;

		}

		#endregion

	}
}
