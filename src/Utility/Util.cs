using System.Collections.Generic;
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

		/// <summary>
		/// Hiding turns off each object under the root that has a T and is on, and lists it;
		/// showing turns the listed objects back on.
		/// </summary>
		public static void SetActiveChildComponent<T>(Transform p_root, bool p_active, ref List<GameObject> p_changed) where T : Component
		{
			if (p_active)
			{
				foreach (GameObject go in p_changed)
					if (go != null)
						go.SetActive(true);
				return;
			}
			foreach (T component in p_root.GetComponentsInChildren<T>())
			{
				if (component.gameObject != p_root.gameObject && component.gameObject.activeSelf)
				{
					component.gameObject.SetActive(false);
					p_changed.Add(component.gameObject);
				}
			}
		}

		/// <summary>True when the text holds none of the filtered words (in any case).</summary>
		public static bool CheckFilterNickWord(string p_text)
		{
			if (csFileMgr.instance == null)
				return true;
			string text = p_text.ToLowerInvariant();
			foreach (string word in csFileMgr.instance.FilterWordList)
				if (text.Contains(word.ToLowerInvariant()))
					return false;
			return true;
		}

		/// <summary>True when the text is only English letters, Korean letters and digits.</summary>
		public static bool FilterCharacter_EnKrNumber(string p_text)
		{
			foreach (char c in p_text)
			{
				bool english = (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
				bool korean = (c >= '\uAC00' && c <= '\uD7A3') || (c >= '\u3131' && c <= '\u318E');
				bool digit = c >= '0' && c <= '9';
				if (!english && !korean && !digit)
					return false;
			}
			return true;
		}
	}
}
