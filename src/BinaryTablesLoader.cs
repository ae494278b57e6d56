using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Reads a table from its binary file, Table/&lt;name&gt;.bytes: the row count, then each row's
/// public fields in the order the type declares them (int, float, bool, string as a
/// length-prefixed UTF-8 string), as BinaryWriter writes them. The flag says whether the file is
/// one of the build's own (local) assets.
/// </summary>
public class BinaryTablesLoader : TablesLoader
{
	private bool m_bIsLocal;

	public BinaryTablesLoader(bool p_isLocal)
	{
		m_bIsLocal = p_isLocal;
	}

	public override bool LoadTable(string p_name, List<object> p_data, Type p_type)
	{
		TextAsset asset = ResManager.Load<TextAsset>("Table", p_name + ".bytes", m_bIsLocal);
		if (asset == null)
			return false;
		BinaryReader reader = new BinaryReader(new MemoryStream(asset.bytes));
		FieldInfo[] fields = p_type.GetFields(BindingFlags.Instance | BindingFlags.Public);
		for (int count = reader.ReadInt32(); count > 0; count--)
		{
			object row = Activator.CreateInstance(p_type);
			foreach (FieldInfo field in fields)
				field.SetValue(row, Read(reader, field.FieldType));
			p_data.Add(row);
		}
		return true;
	}

	static object Read(BinaryReader p_reader, Type p_type)
	{
		if (p_type == typeof(int))
			return p_reader.ReadInt32();
		if (p_type == typeof(float))
			return p_reader.ReadSingle();
		if (p_type == typeof(bool))
			return p_reader.ReadBoolean();
		if (p_type == typeof(string))
			return p_reader.ReadString();
		throw new InvalidDataException("A binary table has no field of type " + p_type);
	}
}
