using UnityEngine;

/// <summary>
/// Loads a window of the UI by its path (under UI/), once, as IContents.CallUI_Common does.
/// </summary>
public class AssetLoader : ToolSingleton<AssetLoader>
{
	public delegate void LoadedCallback();

	/// <summary>The window of that path, then the event that opens it.</summary>
	public void AddUI(PATH p_path, string p_name, IronEvent p_event, bool p_isHideLobby = false, bool p_isStack = false)
	{
		ToolSingleton<IContents>.ByInstance.CallUI_Common(p_name, p_event, p_isHideLobby, p_isStack);
	}

	/// <summary>
	/// True when the window is there already (the caller opens it); otherwise it is made now and the
	/// callback opens it.
	/// </summary>
	public bool AddUI(PATH p_path, string p_name, LoadedCallback p_loaded)
	{
		string name = System.IO.Path.GetFileName(p_name);
		if (GameObject.Find(name) != null)
			return true;
		GameObject view = Resources.Load<GameObject>("UI/" + p_name);
		if (view != null)
			Object.Instantiate(view).name = name;
		if (p_loaded != null)
			p_loaded();
		return false;
	}
}
