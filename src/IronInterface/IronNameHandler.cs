using System.Collections.Generic;
using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// A window's children by name: AddName registers the names the window uses, BuildName finds
	/// each among the window's children (at any depth), and the helpers act on them by name.
	/// </summary>
	public class IronNameHandler : IronInterpreter
	{
		private List<string> m_pNameList = new List<string>();
		private Dictionary<string, GameObject> m_pObjectList = new Dictionary<string, GameObject>();

		protected void AddName(string p_name)
		{
			if (!m_pNameList.Contains(p_name))
				m_pNameList.Add(p_name);
		}

		protected void BuildName()
		{
			foreach (string name in m_pNameList)
			{
				Transform found = FindChildByName(transform, name);
				if (found != null)
					m_pObjectList[name] = found.gameObject;
				else
					Debug.LogError("not found a child. " + name + " in " + gameObject.name);
			}
		}

		static Transform FindChildByName(Transform p_parent, string p_name)
		{
			foreach (Transform child in p_parent)
			{
				if (child.name == p_name)
					return child;
				Transform found = FindChildByName(child, p_name);
				if (found != null)
					return found;
			}
			return null;
		}

		public GameObject FindObject(string p_name)
		{
			GameObject found;
			return m_pObjectList.TryGetValue(p_name, out found) ? found : null;
		}

		protected void ChangedLabelText(string p_name, string p_text)
		{
			GameObject found = FindObject(p_name);
			if (found != null)
				found.GetComponent<UILabel>().text = p_text;
		}

		public void Show(string p_name)
		{
			GameObject found = FindObject(p_name);
			if (found != null)
				found.SetActive(true);
		}

		public void Hide(string p_name)
		{
			GameObject found = FindObject(p_name);
			if (found != null)
				found.SetActive(false);
		}
	}
}
