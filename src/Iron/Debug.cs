namespace Iron
{
	/// <summary>
	/// The quest conditions' log: lines go to the engine's log as they are.
	/// </summary>
	public static class Debug
	{
		public static void Log(string p_message)
		{
			UnityEngine.Debug.Log(p_message);
		}

		public static void LogError(string p_message)
		{
			UnityEngine.Debug.LogError(p_message);
		}
	}
}
