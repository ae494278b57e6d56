// Stand-in for NGUI's ByteReader: reads the lines of a text asset, one at a time.
using System.IO;
using UnityEngine;

public class ByteReader
{
	readonly StringReader m_reader;

	public ByteReader(TextAsset asset)
	{
		m_reader = new StringReader(asset == null ? string.Empty : asset.text);
	}

	/// <summary>The next line without its line break, or null at the end.</summary>
	public string ReadLine()
	{
		return m_reader.ReadLine();
	}
}
