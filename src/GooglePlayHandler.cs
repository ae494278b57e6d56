using UnityEngine;

/// <summary>
/// The player's Google Play sign-in. The sign-in service is not part of this build: its stand-in
/// is never signed in, unless the device's account is given (SignInAccount, which a test sets):
/// each Login then completes at once, signed in with that account or not.
/// </summary>
public class GooglePlayHandler : MonoBehaviour
{
	/// <summary>The Google account of this device; null for none.</summary>
	public static string SignInAccount = null;

	public bool IsLogin { get; private set; }
	public bool IsCompletedLogin { get; private set; }
	public string ID { get; private set; }

	public void Login()
	{
		IsLogin = SignInAccount != null;
		ID = IsLogin ? SignInAccount : string.Empty;
		IsCompletedLogin = true;
	}
}
