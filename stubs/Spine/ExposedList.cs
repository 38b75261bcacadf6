// Stand-in for Spine's ExposedList<T> (Spine runtime not available): a growable list whose array and count are public.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Spine
{
	public partial class ExposedList<T> : IEnumerable<T>
	{
		public T[] Items;
		public int Count;

		public ExposedList() : this(0)
		{
		}

		public ExposedList(int capacity)
		{
			// A negative capacity gives an empty array here, where Spine's ExposedList throws
			// ArgumentOutOfRangeException.
			Items = new T[capacity < 0 ? 0 : capacity];
		}

		public ExposedList(IEnumerable<T> collection) : this(0)
		{
			AddRange(collection);
		}

		public int Capacity
		{
			get { return Items.Length; }
			set
			{
				if (value < Count)
					throw new ArgumentOutOfRangeException("value");
				Array.Resize(ref Items, value);
			}
		}

		public void Add(T item)
		{
			GrowIfNeeded(1);
			Items[Count++] = item;
		}

		// Makes room for newCount more items, doubling the array.
		public void GrowIfNeeded(int newCount)
		{
			int needed = Count + newCount;
			if (needed > Items.Length)
				Capacity = Math.Max(Math.Max(Items.Length * 2, 4), needed);
		}

		public ExposedList<T> Resize(int newSize)
		{
			if (newSize > Items.Length)
				Array.Resize(ref Items, newSize);
			else if (newSize < Count)
				Array.Clear(Items, newSize, Count - newSize);
			Count = newSize;
			return this;
		}

		public void EnsureCapacity(int min)
		{
			if (Items.Length < min)
				Capacity = Math.Max(Items.Length * 2, min);
		}

		public void AddRange(IEnumerable<T> collection)
		{
			foreach (T item in new List<T>(collection))
				Add(item);
		}

		public void Insert(int index, T item)
		{
			CheckIndex(index, Count + 1);
			GrowIfNeeded(1);
			Array.Copy(Items, index, Items, index + 1, Count - index);
			Items[index] = item;
			Count++;
		}

		public void InsertRange(int index, IEnumerable<T> collection)
		{
			CheckIndex(index, Count + 1);
			foreach (T item in new List<T>(collection))
				Insert(index++, item);
		}

		public bool Remove(T item)
		{
			int i = IndexOf(item);
			if (i >= 0)
				RemoveAt(i);
			return i >= 0;
		}

		public void RemoveAt(int index)
		{
			RemoveRange(index, 1);
		}

		public void RemoveRange(int index, int count)
		{
			CheckRange(index, count);
			Array.Copy(Items, index + count, Items, index, Count - index - count);
			Count -= count;
			Array.Clear(Items, Count, count);
		}

		public int RemoveAll(Predicate<T> match)
		{
			int kept = 0;
			for (int i = 0; i < Count; i++)
			{
				if (!match(Items[i]))
					Items[kept++] = Items[i];
			}
			int removed = Count - kept;
			Array.Clear(Items, kept, removed);
			Count = kept;
			return removed;
		}

		public T Pop()
		{
			if (Count == 0)
				throw new InvalidOperationException("Pop on an empty ExposedList");
			T item = Items[--Count];
			Items[Count] = default(T);
			return item;
		}

		// clearArray also drops the references the array still holds.
		public void Clear(bool clearArray = true)
		{
			if (clearArray)
				Array.Clear(Items, 0, Items.Length);
			Count = 0;
		}

		public bool Contains(T item)
		{
			return IndexOf(item) >= 0;
		}

		public int IndexOf(T item)
		{
			return Array.IndexOf(Items, item, 0, Count);
		}

		public int IndexOf(T item, int index)
		{
			CheckIndex(index, Count + 1);
			return Array.IndexOf(Items, item, index, Count - index);
		}

		public int IndexOf(T item, int index, int count)
		{
			CheckRange(index, count);
			return Array.IndexOf(Items, item, index, count);
		}

		public int LastIndexOf(T item)
		{
			return Count == 0 ? -1 : Array.LastIndexOf(Items, item, Count - 1, Count);
		}

		public int LastIndexOf(T item, int index)
		{
			CheckIndex(index, Count);
			return Array.LastIndexOf(Items, item, index, index + 1);
		}

		public int LastIndexOf(T item, int index, int count)
		{
			CheckRange(index - count + 1, count);
			return Array.LastIndexOf(Items, item, index, count);
		}

		public int BinarySearch(T item)
		{
			return Array.BinarySearch(Items, 0, Count, item);
		}

		public int BinarySearch(T item, IComparer<T> comparer)
		{
			return Array.BinarySearch(Items, 0, Count, item, comparer);
		}

		public int BinarySearch(int index, int count, T item, IComparer<T> comparer)
		{
			CheckRange(index, count);
			return Array.BinarySearch(Items, index, count, item, comparer);
		}

		public void CopyTo(T[] array)
		{
			Array.Copy(Items, 0, array, 0, Count);
		}

		public void CopyTo(T[] array, int arrayIndex)
		{
			Array.Copy(Items, 0, array, arrayIndex, Count);
		}

		public void CopyTo(int index, T[] array, int arrayIndex, int count)
		{
			CheckRange(index, count);
			Array.Copy(Items, index, array, arrayIndex, count);
		}

		public bool Exists(Predicate<T> match)
		{
			return FindIndex(match) >= 0;
		}

		public bool TrueForAll(Predicate<T> match)
		{
			for (int i = 0; i < Count; i++)
			{
				if (!match(Items[i]))
					return false;
			}
			return true;
		}

		public T Find(Predicate<T> match)
		{
			int i = FindIndex(match);
			return i >= 0 ? Items[i] : default(T);
		}

		public T FindLast(Predicate<T> match)
		{
			int i = FindLastIndex(match);
			return i >= 0 ? Items[i] : default(T);
		}

		public ExposedList<T> FindAll(Predicate<T> match)
		{
			ExposedList<T> found = new ExposedList<T>();
			for (int i = 0; i < Count; i++)
			{
				if (match(Items[i]))
					found.Add(Items[i]);
			}
			return found;
		}

		public int FindIndex(Predicate<T> match)
		{
			return FindIndex(0, Count, match);
		}

		public int FindIndex(int startIndex, Predicate<T> match)
		{
			return FindIndex(startIndex, Count - startIndex, match);
		}

		public int FindIndex(int startIndex, int count, Predicate<T> match)
		{
			CheckRange(startIndex, count);
			return Array.FindIndex(Items, startIndex, count, match);
		}

		public int FindLastIndex(Predicate<T> match)
		{
			return FindLastIndex(Count - 1, Count, match);
		}

		public int FindLastIndex(int startIndex, Predicate<T> match)
		{
			return FindLastIndex(startIndex, startIndex + 1, match);
		}

		// Searches backward over count items ending at startIndex.
		public int FindLastIndex(int startIndex, int count, Predicate<T> match)
		{
			CheckRange(startIndex - count + 1, count);
			for (int i = startIndex; i > startIndex - count; i--)
			{
				if (match(Items[i]))
					return i;
			}
			return -1;
		}

		public void ForEach(Action<T> action)
		{
			for (int i = 0; i < Count; i++)
				action(Items[i]);
		}

		public ExposedList<T> GetRange(int index, int count)
		{
			CheckRange(index, count);
			ExposedList<T> range = new ExposedList<T>(count);
			Array.Copy(Items, index, range.Items, 0, count);
			range.Count = count;
			return range;
		}

		public void Reverse()
		{
			Array.Reverse(Items, 0, Count);
		}

		public void Reverse(int index, int count)
		{
			CheckRange(index, count);
			Array.Reverse(Items, index, count);
		}

		public void Sort()
		{
			Array.Sort(Items, 0, Count);
		}

		public void Sort(IComparer<T> comparer)
		{
			Array.Sort(Items, 0, Count, comparer);
		}

		public void Sort(Comparison<T> comparison)
		{
			Array.Sort(Items, 0, Count, Comparer<T>.Create(comparison));
		}

		public void Sort(int index, int count, IComparer<T> comparer)
		{
			CheckRange(index, count);
			Array.Sort(Items, index, count, comparer);
		}

		public T[] ToArray()
		{
			T[] array = new T[Count];
			Array.Copy(Items, array, Count);
			return array;
		}

		public void TrimExcess()
		{
			Capacity = Count;
		}

		public Enumerator GetEnumerator()
		{
			return new Enumerator(this);
		}

		IEnumerator<T> IEnumerable<T>.GetEnumerator()
		{
			return GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		void CheckIndex(int index, int limit)
		{
			if (index < 0 || index >= limit)
				throw new ArgumentOutOfRangeException("index");
		}

		void CheckRange(int index, int count)
		{
			if (index < 0 || count < 0 || index + count > Count)
				throw new ArgumentOutOfRangeException("index");
		}

		/// <summary>
		/// Unlike Spine's enumerator, this one keeps no version count, so changing the list during
		/// a foreach does not throw InvalidOperationException; each MoveNext reads whatever Items
		/// and Count hold at that moment.
		/// </summary>
		public struct Enumerator : IEnumerator<T>
		{
			ExposedList<T> m_list;
			int m_next;
			T m_current;

			internal Enumerator(ExposedList<T> list)
			{
				m_list = list;
				m_next = 0;
				m_current = default(T);
			}

			public T Current
			{
				get { return m_current; }
			}

			object IEnumerator.Current
			{
				get { return m_current; }
			}

			public bool MoveNext()
			{
				if (m_next >= m_list.Count)
					return false;
				m_current = m_list.Items[m_next++];
				return true;
			}

			public void Reset()
			{
				m_next = 0;
				m_current = default(T);
			}

			public void Dispose()
			{
			}
		}
	}
}
