/// <summary>
/// What this build of the app is.
/// </summary>
public class BuildAppInfo
{
	static BuildAppInfo s_current = new BuildAppInfo();

	public static BuildAppInfo GetCurAppInfo()
	{
		return s_current;
	}
}
