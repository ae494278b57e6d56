using UnityEngine;

/// <summary>
/// The one component of its type, kept across scenes: the one there is, else one made on an
/// object of its own name.
/// </summary>
public class Singleton<T> where T : MonoBehaviour
{
	private static T _instance;

	public static T instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = Object.FindObjectOfType(typeof(T)) as T;
				if (_instance == null)
				{
					GameObject go = new GameObject(typeof(T).Name);
					Object.DontDestroyOnLoad(go);
					_instance = go.AddComponent<T>();
				}
			}
			return _instance;
		}
	}
}
