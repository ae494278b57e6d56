/*
 * Returns row idx + offset of table T, or default(T) if it is missing.
 */
using System.Collections.Generic;
using UnityEngine;

public static class TableHelper
{
	public static T GetTableByIndex<T> (int idx, int offset=0)
	{
		idx += offset;
		List<object> list = TableManager.Get<T>();

        if (list != null && list.Count > idx)
            return (T)list[idx];
		
		return default(T);
	}
}
