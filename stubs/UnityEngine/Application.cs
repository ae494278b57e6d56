// Stand-in for Unity's Application: paths, platform and quitting, plain state that the host sets.
using System;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>Set by the host; the folder beside it (its parent) is the program's own.</summary>
		public static string dataPath = Path.Combine(AppContext.BaseDirectory, "Game_Data");
		public static string persistentDataPath = AppContext.BaseDirectory;
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static bool runInBackground;
		public static int targetFrameRate = -1;
		public static SystemLanguage systemLanguage = SystemLanguage.English;

		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		/// <summary>Every line that Debug logs.</summary>
		public static event LogCallback logMessageReceived;

		public static string loadedLevelName
		{
			get { return SceneManager.GetActiveScene().name; }
		}

		/// <summary>Sends OnApplicationQuit to every script; unless one calls CancelQuit, the host stops.</summary>
		public static void Quit()
		{
			Engine.Quit();
		}

		/// <summary>Only takes effect inside OnApplicationQuit.</summary>
		public static void CancelQuit()
		{
			Engine.CancelQuit();
		}

		/// <summary>There is no browser: the address is logged and kept for the host.</summary>
		public static void OpenURL(string url)
		{
			Engine.LastOpenedURL = url;
			Debug.Log("OpenURL " + url);
		}

		internal static void Log(string condition, string stackTrace, LogType type)
		{
			LogCallback callback = logMessageReceived;
			if (callback != null)
				callback(condition, stackTrace, type);
		}
	}

	public enum RuntimePlatform
	{
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13
	}

	public enum SystemLanguage
	{
		English = 10,
		Japanese = 22,
		Korean = 23
	}

	public enum LogType
	{
		Error = 0,
		Assert = 1,
		Warning = 2,
		Log = 3,
		Exception = 4
	}
}
