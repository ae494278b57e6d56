using System;
using System.Collections.Generic;
using System.Threading.Tasks;

/// <summary>
/// Reads the generic tables: each table type's rows, by the type's name. LoadAllTable reads every
/// table type that TableManager knows into its store, on a worker thread when asked to.
/// </summary>
public abstract class TablesLoader
{
	public void LoadAllTable(bool p_async)
	{
		if (p_async)
			Task.Run(() => LoadAll());
		else
			LoadAll();
	}

	void LoadAll()
	{
		TableManager manager = TableManager.Instance;
		foreach (Type type in manager.TypeTables.Values)
		{
			List<object> rows = new List<object>();
			if (LoadTable(type.Name, rows, type))
				manager.TablesDatas.TryAdd(type, rows);
		}
	}

	/// <summary>Adds the table's rows to the list; false when there is no such table.</summary>
	public abstract bool LoadTable(string p_name, List<object> p_data, Type p_type);
}
