using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Copies of prefabs, kept for reuse under a key each: CreatePool makes the first ones, GetObject
/// hands one out (making another while fewer than the most exist; null past that), and
/// ReleaseObject takes it back, off and under the pool again.
/// </summary>
public class GameObjectPool : MonoBehaviour
{
	class Pool
	{
		public GameObject Prefab;
		public int MaxCount;
		public int Count;
		public Stack<GameObject> Free = new Stack<GameObject>();
	}

	public static GameObjectPool Instance { get; private set; }

	private Dictionary<string, Pool> m_pPoolList = new Dictionary<string, Pool>();
	private Dictionary<GameObject, Pool> m_pOwnerList = new Dictionary<GameObject, Pool>();

	/// <summary>This pool is the one that Instance gives.</summary>
	public void SetSingleton()
	{
		Instance = this;
	}

	public void CreatePool(GameObject p_prefab, string p_key, int p_initCount, int p_maxCount)
	{
		if (p_prefab == null || m_pPoolList.ContainsKey(p_key))
			return;
		Pool pool = new Pool();
		pool.Prefab = p_prefab;
		pool.MaxCount = p_maxCount;
		m_pPoolList[p_key] = pool;
		for (int i = 0; i < p_initCount && pool.Count < pool.MaxCount; i++)
			Keep(Make(pool));
	}

	public GameObject GetObject(string p_key)
	{
		return GetObject(p_key, true);
	}

	/// <summary>A copy of the key's prefab, on or off as asked.</summary>
	public GameObject GetObject(string p_key, bool p_active)
	{
		Pool pool;
		if (!m_pPoolList.TryGetValue(p_key, out pool))
			return null;
		GameObject go = null;
		while (go == null && pool.Free.Count > 0)
			go = pool.Free.Pop();
		if (go == null)
		{
			if (pool.Count >= pool.MaxCount)
				return null;
			go = Make(pool);
		}
		go.SetActive(p_active);
		return go;
	}

	public void ReleaseObject(GameObject p_obj)
	{
		Pool pool;
		if (p_obj != null && m_pOwnerList.TryGetValue(p_obj, out pool) && !pool.Free.Contains(p_obj))
			Keep(p_obj);
	}

	public void ReleaseObject<K>(K p_component) where K : Component
	{
		if (p_component != null)
			ReleaseObject(p_component.gameObject);
	}

	GameObject Make(Pool p_pool)
	{
		GameObject go = Instantiate(p_pool.Prefab);
		go.name = p_pool.Prefab.name;
		p_pool.Count++;
		m_pOwnerList[go] = p_pool;
		return go;
	}

	void Keep(GameObject p_obj)
	{
		p_obj.SetActive(false);
		p_obj.transform.SetParent(transform, false);
		m_pOwnerList[p_obj].Free.Push(p_obj);
	}
}
