using System.Collections.Generic;

/// <summary>
/// A value that callers push under their own id and pop again: the value is the one pushed last
/// that is still there, or the default when none is. With unique ids, a push under an id that is
/// there already takes the old entry out first.
/// </summary>
public class StackableValue<K, V>
{
	private readonly V m_Default;
	private readonly bool m_bUnique;
	private readonly List<KeyValuePair<K, V>> m_Stack = new List<KeyValuePair<K, V>>();

	public StackableValue(V p_default, bool p_unique)
	{
		m_Default = p_default;
		m_bUnique = p_unique;
	}

	public V Value
	{
		get { return m_Stack.Count > 0 ? m_Stack[m_Stack.Count - 1].Value : m_Default; }
	}

	public bool IsEmpty
	{
		get { return m_Stack.Count == 0; }
	}

	public void Push(K p_id, V p_value)
	{
		if (m_bUnique)
			m_Stack.RemoveAll(entry => EqualityComparer<K>.Default.Equals(entry.Key, p_id));
		m_Stack.Add(new KeyValuePair<K, V>(p_id, p_value));
	}

	/// <summary>Takes out the entry of the id pushed last.</summary>
	public void Pop(K p_id)
	{
		int index = m_Stack.FindLastIndex(entry => EqualityComparer<K>.Default.Equals(entry.Key, p_id));
		if (index >= 0)
			m_Stack.RemoveAt(index);
	}

	public bool HasID(K p_id)
	{
		return m_Stack.Exists(entry => EqualityComparer<K>.Default.Equals(entry.Key, p_id));
	}
}
