/// <summary>
/// The one instance of a plain class, created on first use.
/// </summary>
public class ToolSingleton<T> where T : class, new()
{
	private static T _instance;

	public static T ByInstance
	{
		get
		{
			if (_instance == null)
				_instance = new T();
			return _instance;
		}
	}
}
