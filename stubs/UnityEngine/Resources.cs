// Stand-in for Unity's Resources and TextAsset. Under Resources.root: a text file is a TextAsset, a
// JSON view file ({"name", "active", "components": [type names], "children": [views]}) is a prefab
// GameObject, and art (textures, sounds, materials, meshes) is a blank placeholder of the asked type.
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
					return BuildView(doc.RootElement);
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
			if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type) || type.IsAbstract)
				return null;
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
			if (view.TryGetProperty("components", out value))
				foreach (JsonElement type in value.EnumerateArray())
					go.AddComponent(FindType(type.GetString()));
			if (view.TryGetProperty("children", out value))
				foreach (JsonElement child in value.EnumerateArray())
					BuildView(child).transform.SetParent(go.transform, false);
			return go;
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
