using UnityEngine;

/// <summary>
/// The player's Google Play sign-in. The sign-in service is not part of this build: its stand-in
/// is never signed in.
/// </summary>
public class GooglePlayHandler : MonoBehaviour
{
}
