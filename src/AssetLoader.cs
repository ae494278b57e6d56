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
		IContents contents = ToolSingleton<IContents>.ByInstance;
		if (contents.FindUI(p_name) != null)
			return true;
		contents.MakeUI(p_name);
		if (p_loaded != null)
			p_loaded();
		return false;
	}
}
