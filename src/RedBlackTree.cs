using System;
using System.Collections;
using System.Collections.Generic;

namespace Galaxy_Script_Editor
{
	/// <summary>
	/// Ordered set kept by a Comparison. Items that compare equal are the same entry, so Add of an
	/// equal item leaves the stored one in place. Built on SortedSet, which is a red-black tree.
	/// </summary>
	public class RedBlackTree<T> : IEnumerable<T>
	{
		private SortedSet<T> set;

		public RedBlackTree(Comparison<T> comparison)
		{
			set = new SortedSet<T>(Comparer<T>.Create(comparison));
		}

		public void Add(T item)
		{
			set.Add(item);
		}

		public void Remove(T item)
		{
			set.Remove(item);
		}

		/// <summary>
		/// Returns the stored item that compares equal to item, or default(T) if there is none.
		/// </summary>
		public T Get(T item)
		{
			T found;
			set.TryGetValue(item, out found);
			return found;
		}

		public IEnumerator<T> GetEnumerator()
		{
			return set.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
