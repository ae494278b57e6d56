using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using UnityEngine;

/// <summary>
/// Reads a table from its text file, Table/&lt;name&gt;.json: a JSON array of rows, their public
/// fields by name.
/// </summary>
public class TextTablesLoader : TablesLoader
{
	public override bool LoadTable(string p_name, List<object> p_data, Type p_type)
	{
		TextAsset asset = ResManager.Load<TextAsset>("Table", p_name + ".json", true);
		if (asset == null)
			return false;
		foreach (JToken row in JArray.Parse(asset.text))
			p_data.Add(row.ToObject(p_type));
		return true;
	}
}
