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
	}
}
