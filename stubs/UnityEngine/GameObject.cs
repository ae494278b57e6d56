// Stand-in for Unity's GameObject: a named node holding a Transform and components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_components = new List<Component>();
		internal bool m_activeSelf = true;
		internal bool m_keepOnLoad;
		/// <summary>A prefab loaded from a view: outside the world, never awoken.</summary>
		internal bool m_asset;
		readonly Transform m_transform;

		/// <summary>
		/// A plain field with no range check; Unity rejects layers outside 0 to 31.
		/// </summary>
		public int layer;
		/// <summary>
		/// Any string is accepted here; Unity throws when the tag is not defined in the project.
		/// </summary>
		public string tag = "Untagged";

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name) : this(name, false)
		{
		}

		public GameObject(string name, params Type[] components) : this(name, false)
		{
			foreach (Type type in components)
				AddComponent(type);
		}

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			m_asset = asset;
			m_transform = new Transform();
			m_transform.m_gameObject = this;
			m_components.Add(m_transform);
			if (!asset)
				Engine.s_world.Add(this);
		}

		public Transform transform
		{
			get { return m_transform; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeSelf
		{
			get { return m_activeSelf; }
		}

		public bool activeInHierarchy
		{
			get
			{
				if (m_destroyed || !m_activeSelf)
					return false;
				Transform parent = m_transform.parent;
				return parent == null || parent.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			if (m_activeSelf == value)
				return;
			m_activeSelf = value;
			Engine.UpdateActivation(this);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>Awake, then OnEnable, run at once when the object is active.</summary>
		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType, true);
			component.m_gameObject = this;
			m_components.Add(component);
			Engine.UpdateActivation(this);
			return component;
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_components)
				if (!c.m_destroyed && type.IsInstanceOfType(c))
					return c;
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in m_components)
				if (!c.m_destroyed && c.GetType().Name == type)
					return c;
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> result = new List<T>();
			foreach (Component c in m_components)
				if (!c.m_destroyed && c is T)
					result.Add((T)(object)c);
			return result.ToArray();
		}

		public T GetComponentInChildren<T>()
		{
			return GetComponentInChildren<T>(false);
		}

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			T[] all = GetComponentsInChildren<T>(includeInactive);
			return all.Length > 0 ? all[0] : default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		/// <summary>This object first, then its children depth first; inactive ones only when asked.</summary>
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> result = new List<T>();
			CollectInChildren(result, includeInactive);
			return result.ToArray();
		}

		void CollectInChildren<T>(List<T> result, bool includeInactive)
		{
			if (!includeInactive && !m_asset && !activeInHierarchy)
				return;
			foreach (Component c in m_components)
				if (!c.m_destroyed && c is T)
					result.Add((T)(object)c);
			foreach (Transform child in m_transform.m_children.ToArray())
				child.gameObject.CollectInChildren(result, includeInactive);
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = m_transform; t != null; t = t.parent)
			{
				T found = t.gameObject.GetComponent<T>();
				if (found != null)
					return found;
			}
			return default(T);
		}

		public bool CompareTag(string p_tag)
		{
			return tag == p_tag;
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, object value)
		{
			SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			SendMessage(methodName, null, options);
		}

		/// <summary>Calls the method of that name on every script of this object.</summary>
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in m_components.ToArray())
				if (c is MonoBehaviour && !c.m_destroyed)
					received |= Engine.CallMessage(c, methodName, value, true);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		/// <summary>The first active object of that name ("a/b" is a path ending in it).</summary>
		public static GameObject Find(string name)
		{
			string[] path = name.TrimStart('/').Split('/');
			foreach (GameObject go in Engine.AllGameObjects())
			{
				if (!go.activeInHierarchy || go.name != path[path.Length - 1])
					continue;
				Transform t = go.transform;
				int i = path.Length - 1;
				while (i > 0 && t.parent != null && t.parent.name == path[i - 1])
				{
					t = t.parent;
					i--;
				}
				if (i == 0)
					return go;
			}
			return null;
		}
	}

	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver
	}
}
