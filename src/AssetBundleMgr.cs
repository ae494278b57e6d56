/// <summary>
/// The asset bundles of bundle mode. This build ships none, so there is never anything to load
/// or unload.
/// </summary>
public class AssetBundleMgr
{
	public bool IsCompletedAssetBundle
	{
		get { return true; }
	}

	public void UnloadAllAssetBundle()
	{
	}
}
