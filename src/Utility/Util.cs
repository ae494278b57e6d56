using UnityEngine;

namespace Utility
{
	/// <summary>
	/// The player's language ("Language" in PlayerPrefs): "kor", "jpn" or "eng".
	/// </summary>
	public static class Util
	{
		/// <summary>True when a language has been chosen already.</summary>
		public static bool LanguageTest()
		{
			return PlayerPrefs.GetString("Language", string.Empty).Length > 0;
		}

		/// <summary>Chooses the device's language, English where the game has no text of it.</summary>
		public static void InitLanguage()
		{
			string language = "eng";
			if (Application.systemLanguage == SystemLanguage.Korean)
				language = "kor";
			else if (Application.systemLanguage == SystemLanguage.Japanese)
				language = "jpn";
			PlayerPrefs.SetString("Language", language);
		}
	}
}
