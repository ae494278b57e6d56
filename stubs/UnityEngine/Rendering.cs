// Stand-ins for Unity's rendering types. Nothing is drawn: renderers, materials, shaders, meshes
// and textures hold the settings that the game gives and reads back.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		/// <summary>A shader of that name (all shaders are there: none is drawn with).</summary>
		public static Shader Find(string name)
		{
			Shader shader = new Shader();
			shader.name = name;
			return shader;
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Mesh : Object
	{
		public Bounds bounds;
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_properties = new Dictionary<string, object>();

		public Shader shader;
		public int renderQueue = -1;

		public Material(Shader shader)
		{
			this.shader = shader;
			name = shader == null ? string.Empty : shader.name;
		}

		public Material(Material source)
		{
			shader = source.shader;
			renderQueue = source.renderQueue;
			name = source.name;
			foreach (KeyValuePair<string, object> property in source.m_properties)
				m_properties[property.Key] = property.Value;
		}

		public void SetColor(string name, Color value)
		{
			m_properties[name] = value;
		}

		public void SetFloat(string name, float value)
		{
			m_properties[name] = value;
		}

		public float GetFloat(string name)
		{
			object value;
			return m_properties.TryGetValue(name, out value) ? (float)value : 0f;
		}

		public void SetTexture(string name, Texture value)
		{
			m_properties[name] = value;
		}

		public Texture GetTexture(string name)
		{
			object value;
			return m_properties.TryGetValue(name, out value) ? value as Texture : null;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		/// <summary>A renderer comes with its (blank) material, as a prefab's does.</summary>
		public Material[] materials = { new Material((Shader)null) };
		public Bounds bounds;
		public string sortingLayerName = "Default";
		public int sortingOrder;

		public Material material
		{
			get { return materials.Length > 0 ? materials[0] : null; }
			set
			{
				if (materials.Length == 0)
					materials = new Material[1];
				materials[0] = value;
			}
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones = new Transform[0];
		public Mesh sharedMesh;
	}

	public class ParticleSystem : Component
	{
		public float duration;
		/// <summary>Where the effect is in its play (seconds); Play starts it from there.</summary>
		public float time;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public static class LayerMask
	{
		static readonly List<string> s_names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", string.Empty, "Water", "UI", string.Empty, string.Empty };

		/// <summary>Each layer name the game asks for has its own number, from 8 up.</summary>
		public static int NameToLayer(string layerName)
		{
			int index = s_names.IndexOf(layerName);
			if (index < 0)
			{
				s_names.Add(layerName);
				index = s_names.Count - 1;
			}
			return index;
		}
	}
}
