// Stand-in for Unity's Resources and TextAsset. Under Resources.root: a text file is a TextAsset, a
// JSON view file ({"name", "active", "components": [type names], "children": [views]}) is a prefab
// GameObject, and art (textures, sounds, materials, meshes) is a blank placeholder of the asked type.
// A component may be given with its serialized fields, as a prefab holds them:
// {"type": "UILabel", "text": "512"}; numbers, text, enums by name, vectors and colours as arrays,
// lists, serializable classes as objects, and references as names: a component by its type name
// (on the object or the nearest one above it), or one on another object of the view as
// "Object:Type", a game object by its name in the view. A view object may give its local
// "position" ([x, y, z]).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
	public static class Resources
	{
		/// <summary>The folder that plays the part of the game's Resources folders.</summary>
		public static string root = Path.Combine(AppContext.BaseDirectory, "Resources");

		static readonly Dictionary<string, Object> s_loaded = new Dictionary<string, Object>();
		static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();

		public static T Load<T>(string path) where T : Object
		{
			return Load(path, typeof(T)) as T;
		}

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		/// <summary>The same object each time for the same path and type; null when nothing is there.</summary>
		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = systemTypeInstance.FullName + ":" + path;
			lock (s_loaded)
			{
				Object loaded;
				if (s_loaded.TryGetValue(key, out loaded))
					return loaded;
				loaded = Create(path, systemTypeInstance);
				if (loaded != null)
					s_loaded[key] = loaded;
				return loaded;
			}
		}

		static Object Create(string path, Type type)
		{
			string view = Path.Combine(root, path + ".json");
			if ((type == typeof(GameObject) || type == typeof(Object)) && File.Exists(view))
			{
				using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(view)))
				{
					GameObject prefab = BuildView(doc.RootElement);
					SetFields(doc.RootElement, prefab);
					return prefab;
				}
			}
			if (type == typeof(TextAsset) || type == typeof(Object))
			{
				string file = FindFile(path);
				if (file == null)
					return null;
				TextAsset text = new TextAsset(File.ReadAllBytes(file));
				text.name = Path.GetFileName(path);
				return text;
			}
			// A component type gives null here; Unity gives the component of that type on the
			// prefab at the path.
			if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
				return null;
			// Made whether or not a file is there; Unity gives null when nothing is at the path.
			Object art = (Object)Activator.CreateInstance(type, true);
			art.name = Path.GetFileName(path);
			return art;
		}

		static string FindFile(string path)
		{
			string dir = Path.Combine(root, Path.GetDirectoryName(path) ?? string.Empty);
			if (!Directory.Exists(dir))
				return null;
			foreach (string file in Directory.GetFiles(dir, Path.GetFileName(path) + ".*"))
				if (Path.GetFileNameWithoutExtension(file) == Path.GetFileName(path))
					return file;
			return null;
		}

		static GameObject BuildView(JsonElement view)
		{
			GameObject go = new GameObject(view.GetProperty("name").GetString(), true);
			JsonElement value;
			if (view.TryGetProperty("active", out value))
				go.m_activeSelf = value.GetBoolean();
			if (view.TryGetProperty("position", out value))
				go.transform.localPosition = (Vector3)ViewValue(value, typeof(Vector3), go);
			if (view.TryGetProperty("components", out value))
				foreach (JsonElement type in value.EnumerateArray())
					go.AddComponent(FindType(type.ValueKind == JsonValueKind.Object ? type.GetProperty("type").GetString() : type.GetString()));
			if (view.TryGetProperty("children", out value))
				foreach (JsonElement child in value.EnumerateArray())
					BuildView(child).transform.SetParent(go.transform, false);
			return go;
		}

		/// <summary>The fields that the view gives its components, once the whole view is built.</summary>
		static void SetFields(JsonElement view, GameObject go)
		{
			JsonElement value;
			if (view.TryGetProperty("components", out value))
			{
				int index = 1;
				foreach (JsonElement entry in value.EnumerateArray())
				{
					Component component = go.m_components[index++];
					if (entry.ValueKind != JsonValueKind.Object)
						continue;
					foreach (JsonProperty field in entry.EnumerateObject())
						if (field.Name != "type")
							SetMember(component, field.Name, field.Value, go);
				}
			}
			if (view.TryGetProperty("children", out value))
			{
				int index = 0;
				foreach (JsonElement child in value.EnumerateArray())
					SetFields(child, go.transform.GetChild(index++).gameObject);
			}
		}

		static void SetMember(object target, string name, JsonElement json, GameObject go)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, flags);
				if (field != null)
				{
					field.SetValue(target, ViewValue(json, field.FieldType, go));
					return;
				}
				PropertyInfo property = t.GetProperty(name, flags);
				if (property != null && property.CanWrite)
				{
					property.SetValue(target, ViewValue(json, property.PropertyType, go));
					return;
				}
			}
			throw new InvalidOperationException("A view sets the unknown field " + name + " of " + target.GetType().Name);
		}

		static object ViewValue(JsonElement json, Type type, GameObject go)
		{
			if (type == typeof(string))
				return json.GetString();
			if (type == typeof(bool))
				return json.GetBoolean();
			if (type.IsEnum)
				return Enum.Parse(type, json.GetString());
			if (type.IsPrimitive)
				return Convert.ChangeType(json.GetDouble(), type);
			if (type == typeof(Vector2) || type == typeof(Vector3) || type == typeof(Color))
			{
				List<float> n = new List<float>();
				foreach (JsonElement number in json.EnumerateArray())
					n.Add(number.GetSingle());
				if (type == typeof(Vector2))
					return new Vector2(n[0], n[1]);
				if (type == typeof(Vector3))
					return new Vector3(n[0], n[1], n[2]);
				return new Color(n[0], n[1], n[2], n.Count > 3 ? n[3] : 1f);
			}
			if (typeof(Object).IsAssignableFrom(type))
				return ViewReference(json.GetString(), type, go);
			if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
			{
				Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
				System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
				foreach (JsonElement item in json.EnumerateArray())
					list.Add(ViewValue(item, element, go));
				if (!type.IsArray)
					return list;
				Array array = Array.CreateInstance(element, list.Count);
				list.CopyTo(array, 0);
				return array;
			}
			object result = Activator.CreateInstance(type, true);
			foreach (JsonProperty field in json.EnumerateObject())
				SetMember(result, field.Name, field.Value, go);
			return result;
		}

		static Object ViewReference(string name, Type type, GameObject go)
		{
			int colon = name.IndexOf(':');
			if (colon > 0)
			{
				Transform owner = FindInView(go.transform.root, name.Substring(0, colon));
				Component component = owner != null ? owner.gameObject.GetComponent(FindType(name.Substring(colon + 1))) : null;
				if (component != null)
					return component;
			}
			else if (type == typeof(GameObject) || type == typeof(Transform))
			{
				Transform found = FindInView(go.transform.root, name);
				if (found != null)
					return type == typeof(Transform) ? (Object)found : found.gameObject;
			}
			else
			{
				for (Transform t = go.transform; t != null; t = t.parent)
				{
					Component component = t.gameObject.GetComponent(FindType(name));
					if (component != null)
						return component;
				}
			}
			throw new InvalidOperationException("A view refers to " + name + ", which is not there");
		}

		static Transform FindInView(Transform t, string name)
		{
			if (t.name == name)
				return t;
			foreach (Transform child in t.m_children)
			{
				Transform found = FindInView(child, name);
				if (found != null)
					return found;
			}
			return null;
		}

		static Type FindType(string name)
		{
			Type found;
			if (s_types.TryGetValue(name, out found))
				return found;
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types;
				}
				foreach (Type t in types)
					if (t != null && (t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t))
						found = t;
				if (found != null)
					break;
			}
			if (found == null)
				throw new InvalidOperationException("A view names the unknown component " + name);
			s_types[name] = found;
			return found;
		}

		internal static void Reset()
		{
			s_loaded.Clear();
		}
	}

	public class TextAsset : Object
	{
		readonly byte[] m_bytes;

		public TextAsset(byte[] p_bytes)
		{
			m_bytes = p_bytes;
		}

		public string text
		{
			get { return Encoding.UTF8.GetString(m_bytes); }
		}

		public byte[] bytes
		{
			get { return m_bytes; }
		}
	}
}
