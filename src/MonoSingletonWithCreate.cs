using UnityEngine;

/// <summary>
/// A component that there is one of in the current scene: Instance finds it, or creates it on an
/// object of its own name. A scene load destroys it, and the next Instance creates it again.
/// </summary>
public class MonoSingletonWithCreate<T> : MonoBehaviour where T : MonoBehaviour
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
			}
			return _instance;
		}
	}

	public static bool IsValid()
	{
		return _instance != null;
	}

	protected virtual void Awake()
	{
		if (_instance == null)
			_instance = this as T;
	}
}
