using UnityEngine;

/// <summary>
/// A component that there is one of, kept across scene loads. Instance finds it, or creates it on
/// an object of its own name; after the object is destroyed (a restart destroys nearly all) the
/// next Instance creates it again. InInstance is the one there is, without creating it.
/// </summary>
public class MonoSingletonWithCreateDontDestory<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T _instance;

	public static T Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType(typeof(T)) as T;
				if (_instance == null)
					_instance = new GameObject(typeof(T).Name).AddComponent<T>();
				DontDestroyOnLoad(_instance.gameObject);
			}
			return _instance;
		}
	}

	public static T InInstance
	{
		get { return _instance; }
	}

	public static bool IsValid()
	{
		return _instance != null;
	}

	protected virtual void Awake()
	{
		if (_instance == null)
			_instance = this as T;
		DontDestroyOnLoad(gameObject);
	}
}
