using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// What this device keeps of the player between runs, in PlayerPrefs. A first run has no user id
/// yet.
/// </summary>
public class LocalAppInfo
{
	const string PrefsKey = "LocalAppInfo";

	public string UserID = string.Empty;

	public static LocalAppInfo GetCurLocalAppInfo()
	{
		string saved = PlayerPrefs.GetString(PrefsKey, string.Empty);
		return string.IsNullOrEmpty(saved) ? new LocalAppInfo() : JsonConvert.DeserializeObject<LocalAppInfo>(saved);
	}

	public static void SaveLocalAppInfo(LocalAppInfo p_info)
	{
		PlayerPrefs.SetString(PrefsKey, JsonConvert.SerializeObject(p_info));
		PlayerPrefs.Save();
	}

	/// <summary>Whether the review's reward was given (the review prompt opens once).</summary>
	public bool IsGetReviewReward = false;
	/// <summary>Whether the account is linked to Google Play.</summary>
	public bool IsGoogleLogin = false;
}
