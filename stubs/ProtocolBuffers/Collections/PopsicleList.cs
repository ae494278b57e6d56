// Stand-in for Google.ProtocolBuffers.Collections' PopsicleList (protobuf-csharp-port 2.4 Lite runtime):
// a repeated field's list, writable while its message is being built and frozen by MakeReadOnly.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Google.ProtocolBuffers.Collections
{
	public sealed class PopsicleList<T> : IPopsicleList<T>
	{
		readonly List<T> m_items = new List<T>();
		bool m_readOnly;

		public void MakeReadOnly()
		{
			m_readOnly = true;
		}

		public int Count
		{
			get { return m_items.Count; }
		}

		public bool IsReadOnly
		{
			get { return m_readOnly; }
		}

		public T this[int p_index]
		{
			get { return m_items[p_index]; }
			set
			{
				CheckWritable();
				CheckItem(value);
				m_items[p_index] = value;
			}
		}

		public void Add(T p_item)
		{
			CheckWritable();
			CheckItem(p_item);
			m_items.Add(p_item);
		}

		public void Add(IEnumerable<T> p_items)
		{
			ThrowHelper.ThrowIfNull(p_items, "p_items");
			CheckWritable();
			List<T> items = new List<T>(p_items);
			foreach (T item in items)
				CheckItem(item);
			m_items.AddRange(items);
		}

		public void Insert(int p_index, T p_item)
		{
			CheckWritable();
			CheckItem(p_item);
			m_items.Insert(p_index, p_item);
		}

		public bool Remove(T p_item)
		{
			CheckWritable();
			return m_items.Remove(p_item);
		}

		public void RemoveAt(int p_index)
		{
			CheckWritable();
			m_items.RemoveAt(p_index);
		}

		public void Clear()
		{
			CheckWritable();
			m_items.Clear();
		}

		public int IndexOf(T p_item)
		{
			return m_items.IndexOf(p_item);
		}

		public bool Contains(T p_item)
		{
			return m_items.Contains(p_item);
		}

		public void CopyTo(T[] p_array, int p_arrayIndex)
		{
			m_items.CopyTo(p_array, p_arrayIndex);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return m_items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>A message's list is frozen once the message is built.</summary>
		void CheckWritable()
		{
			if (m_readOnly)
				throw new NotSupportedException("The list belongs to a built message and is read-only.");
		}

		/// <summary>A null message could not be written.</summary>
		static void CheckItem(T p_item)
		{
			if (p_item == null)
				throw new ArgumentNullException("p_item");
		}
	}
}
