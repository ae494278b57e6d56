using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The look of a character unit: its parts by name (each a list of objects and the prefab it came
/// from) and their renderers, which show or hide it and carry its materials.
/// </summary>
public class CharUnitSkin
{
	public class PartData
	{
		public List<GameObject> Objects;
		public string Prefab;
		public bool IsManaged;
	}

	public Dictionary<string, PartData> Parts = new Dictionary<string, PartData>();

	private List<Renderer> m_Renderers = new List<Renderer>();

	public GameUnit Owner { get; private set; }
	public bool IsVisible { get; private set; }

	public IEnumerable<Renderer> Rendereres
	{
		get
		{
			m_Renderers.RemoveAll(renderer => renderer == null);
			return m_Renderers.ToArray();
		}
	}

	public virtual void InitSkin(GameUnit unit, bool async)
	{
		Owner = unit;
		IsVisible = true;
	}

	public virtual void DestroySkin(GameUnit unit)
	{
		foreach (string name in new List<string>(Parts.Keys))
			RemovePart(name);
		m_Renderers.Clear();
	}

	public virtual bool SetEquipment(GameUnit unit)
	{
		SetVisible(IsVisible);
		return true;
	}

	#region Parts
	public List<GameObject> GetPart(string name)
	{
		PartData part;
		return Parts.TryGetValue(name, out part) ? part.Objects : null;
	}

	/// <summary>Whether a part came from that prefab.</summary>
	public bool HasPart(string prefab)
	{
		foreach (PartData part in Parts.Values)
			if (part.Prefab == prefab)
				return true;
		return false;
	}

	public void AddPart(string name, List<GameObject> objects, string prefab, bool isManaged = false)
	{
		PartData part = new PartData();
		part.Objects = objects;
		part.Prefab = prefab;
		part.IsManaged = isManaged;
		Parts[name] = part;
		foreach (GameObject go in objects)
			foreach (Renderer renderer in go.GetComponentsInChildren<Renderer>(true))
				SetRenderer(renderer);
	}

	/// <summary>The part's objects are destroyed with it.</summary>
	public void RemovePart(string name)
	{
		PartData part;
		if (!Parts.TryGetValue(name, out part))
			return;
		Parts.Remove(name);
		foreach (GameObject go in part.Objects)
			if (go != null)
				Object.Destroy(go);
	}

	/// <summary>
	/// The skinned renderers of the part move onto the unit, under its skeleton ("Root") when it
	/// has one; they are the part's objects. Null when the part has none.
	/// </summary>
	public List<GameObject> AttachSkinnedPart(GameUnit unit, GameObject part, string name, bool isVisible, bool isManaged)
	{
		SkinnedMeshRenderer[] skinned = part.GetComponentsInChildren<SkinnedMeshRenderer>(true);
		if (skinned.Length == 0)
			return null;
		Transform root = unit.FindTransform("Root", false) ?? unit.transform;
		List<GameObject> objects = new List<GameObject>();
		foreach (SkinnedMeshRenderer renderer in skinned)
		{
			GameUtility.AddChild(renderer.transform, root);
			renderer.gameObject.SetActive(isVisible);
			objects.Add(renderer.gameObject);
		}
		return objects;
	}

	/// <summary>Puts the part on the unit's bone of that name; false when the unit has no such bone.</summary>
	public bool AttachMeshedPart(GameUnit unit, GameObject part, string name, string bone, bool isVisible, bool isManaged = false)
	{
		Transform node = string.IsNullOrEmpty(bone) ? unit.FindTransform(name, true) : unit.FindTransform(bone, true);
		if (node == null || node == part.transform)
			return false;
		GameUtility.AddChild(part.transform, node, Vector3.zero, Quaternion.identity);
		part.SetActive(isVisible);
		return true;
	}

	protected virtual bool SetComponents(GameUnit unit, GameObject go, GameObject part)
	{
		return true;
	}

	/// <summary>Destroys the object, through the resource manager when it was loaded through it.</summary>
	protected void DestroyObject(GameObject go, bool byResManager)
	{
		if (byResManager)
			ResManager.Destroy(go);
		else
			Object.Destroy(go);
	}

	public int GetLayer(GameUnit unit, string part)
	{
		CharUnit owner = unit as CharUnit;
		return owner != null ? owner.OriginLayer : unit.gameObject.layer;
	}
	#endregion

	#region Rendering
	protected virtual void SetRenderer(Renderer renderer)
	{
		if (!m_Renderers.Contains(renderer))
			m_Renderers.Add(renderer);
	}

	public virtual void SetVisible(bool visible)
	{
		IsVisible = visible;
		foreach (Renderer renderer in Rendereres)
			renderer.enabled = visible;
	}

	public virtual void SetRenderQueue(int order)
	{
		foreach (Renderer renderer in Rendereres)
			renderer.material.renderQueue = order;
	}

	public virtual void SetSortingLayer(string name)
	{
		foreach (Renderer renderer in Rendereres)
			renderer.sortingLayerName = name;
	}

	public virtual void SetSortingOrder(int order)
	{
		foreach (Renderer renderer in Rendereres)
			renderer.sortingOrder = order;
	}

	public void SetShaderFloat(string name, float value)
	{
		foreach (Renderer renderer in Rendereres)
			foreach (Material material in renderer.materials)
				material.SetFloat(name, value);
	}

	public void SetShadowAlpha(float alpha)
	{
		SetShaderFloat("_ShadowAlpha", alpha);
	}

	public void SetMaterial(Material material)
	{
		if (material == null)
			return;
		foreach (Renderer renderer in Rendereres)
			renderer.material = material;
	}

	public Material GetMaterial()
	{
		foreach (Renderer renderer in Rendereres)
			return renderer.material;
		return null;
	}
	#endregion
}
