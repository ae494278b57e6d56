/// <summary>
/// The front of bundle mode: the version check, then the second stage of the start once the
/// bundles are there. This build has no bundles to fetch, so they are there at once.
/// </summary>
public class FrontWebManager : MonoSingletonWithCreateDontDestory<FrontWebManager>
{
	public void Init(bool p_isLocalBundle)
	{
		if (csStartManager.instance.CheckVer())
			csStartManager.CompletedLoadBundles();
	}
}
