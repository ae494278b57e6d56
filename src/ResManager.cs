using System.IO;
using UnityEngine;

/// <summary>
/// Where the game's assets come from. Each is named by a folder and a file name with its
/// extension ("Text", "FilterWords_eng.txt"). This build has no asset bundles: Init(true) keeps the
/// assets local, and every load goes to the engine's Resources.
/// </summary>
public class ResManager : MonoSingletonWithCreateDontDestory<ResManager>
{
	public bool IsBundleMode { get; private set; }

	/// <summary>Only in bundle mode.</summary>
	public AssetBundleMgr AssetBundleMgr { get; private set; }

	public void Init(bool p_isLocal)
	{
		IsBundleMode = !p_isLocal;
		AssetBundleMgr = IsBundleMode ? new AssetBundleMgr() : null;
		Debug.Log("ResManager bundle mode " + IsBundleMode, GameLogType.ResManager);
	}

	public static string ResourcePath(string p_path, string p_file)
	{
		string name = Path.GetFileNameWithoutExtension(p_file);
		return string.IsNullOrEmpty(p_path) ? name : p_path.TrimEnd('/') + "/" + name;
	}

	public static T Load<T>(string p_path, string p_file, bool p_isLocal = false) where T : Object
	{
		T asset = Resources.Load<T>(ResourcePath(p_path, p_file));
		if (asset == null)
			Debug.Log("not found " + ResourcePath(p_path, p_file), GameLogType.ResManager);
		return asset;
	}

	/// <summary>The asset, placed at the position and rotation that its copies will take.</summary>
	public static Object Load(string p_path, string p_file, Vector3 p_pos, Quaternion p_rot, bool p_isLocal = false)
	{
		GameObject prefab = Load<GameObject>(p_path, p_file, p_isLocal);
		if (prefab != null)
		{
			prefab.transform.position = p_pos;
			prefab.transform.rotation = p_rot;
		}
		return prefab;
	}

	public static GameObject LoadAndInstantiate(string p_path, string p_file, bool p_isLocal = false)
	{
		GameObject prefab = Load<GameObject>(p_path, p_file, p_isLocal);
		return prefab == null ? null : Object.Instantiate(prefab);
	}

	/// <summary>Destroys an object that came from LoadAndInstantiate.</summary>
	public static void Destroy(GameObject p_obj)
	{
		Object.Destroy(p_obj);
	}

	/// <summary>
	/// Starts loading the asset. Without bundles it is there at once and comes back straight
	/// away, with no request.
	/// </summary>
	public static Object LoadAsync(string p_path, string p_file, ref AssetBundleRequest p_request, System.Type p_type)
	{
		p_request = null;
		return Resources.Load(ResourcePath(p_path, p_file), p_type);
	}
}
