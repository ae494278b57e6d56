using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Text by key in the player's language ("Language" in PlayerPrefs, "eng" by default), from the
/// key/value table Localization/&lt;language&gt; under Resources: one "key&lt;tab&gt;text" a line.
/// A key with no text comes back as it is.
/// </summary>
public static class Localization
{
	static Dictionary<string, string> mDictionary;

	/// <summary>Reads the table again, in the language chosen now.</summary>
	public static void SecondLoadTable()
	{
		mDictionary = LoadTable(PlayerPrefs.GetString("Language", "eng"));
	}

	public static string Get(string key)
	{
		if (mDictionary == null)
			SecondLoadTable();
		string text;
		return key != null && mDictionary.TryGetValue(key, out text) ? text : key;
	}

	static Dictionary<string, string> LoadTable(string language)
	{
		Dictionary<string, string> table = new Dictionary<string, string>();
		TextAsset asset = Resources.Load<TextAsset>("Localization/" + language);
		if (asset == null)
			return table;
		foreach (string line in asset.text.Split('\n'))
		{
			int tab = line.IndexOf('\t');
			if (tab > 0)
				table[line.Substring(0, tab)] = line.Substring(tab + 1).TrimEnd('\r');
		}
		return table;
	}

	/// <summary>The language the game plays in (its code: "eng", "kor", ...).</summary>
	public static string language
	{
		get { return PlayerPrefs.GetString("Language", "eng"); }
	}

	/// <summary>The languages by their index, as the language buttons name them.</summary>
	static readonly string[] s_languageCodes = { "kor", "eng", "jpn", "spn", "idn", "por", "chn" };

	/// <summary>The text of the key in the language of that index (as it is when that table lacks it).</summary>
	public static string GetByIndex(int index, string key)
	{
		if (index < 0 || index >= s_languageCodes.Length)
			return key;
		string text;
		return LoadTable(s_languageCodes[index]).TryGetValue(key, out text) ? text : key;
	}
}
