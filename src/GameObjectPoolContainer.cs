using UnityEngine;

/// <summary>
/// A singleton that hands out pooled copies of prefabs: its object holds the pool, and each
/// subclass makes its pools (CreatePool) under the keys it later asks for.
/// </summary>
public class GameObjectPoolContainer<T> : MonoSingletonWithCreate<T> where T : MonoBehaviour
{
	protected GameObjectPool ObjectPool = null;

	protected override void Awake()
	{
		base.Awake();
		ObjectPool = GetComponent<GameObjectPool>();
		if (ObjectPool == null)
			ObjectPool = gameObject.AddComponent<GameObjectPool>();
	}

	protected void CreatePool(GameObject p_prefab, string p_key, int p_initCount, int p_maxCount)
	{
		ObjectPool.CreatePool(p_prefab, p_key, p_initCount, p_maxCount);
	}

	public virtual GameObject GetObject(string p_key)
	{
		return ObjectPool != null ? ObjectPool.GetObject(p_key) : null;
	}

	public virtual void ReleaseObject(GameObject p_obj)
	{
		if (ObjectPool != null)
			ObjectPool.ReleaseObject(p_obj);
	}

	public virtual void ReleaseObject<K>(K p_component) where K : Component
	{
		if (ObjectPool != null)
			ObjectPool.ReleaseObject<K>(p_component);
	}
}
