/// <summary>
/// The game's log, in front of UnityEngine.Debug: a line with a GameLogType is written only when
/// GameLogFilter shows that type.
/// </summary>
public static class Debug
{
	public static void Log(object message)
	{
		UnityEngine.Debug.Log(message);
	}

	public static void Log(object message, GameLogType type)
	{
		if (MonoSingletonWithCreateDontDestory<GameLogFilter>.IsValid() && MonoSingletonWithCreateDontDestory<GameLogFilter>.InInstance.IsShow(type))
			UnityEngine.Debug.Log(message);
	}

	public static void LogWarning(object message)
	{
		UnityEngine.Debug.LogWarning(message);
	}

	public static void LogError(object message)
	{
		UnityEngine.Debug.LogError(message);
	}
}
