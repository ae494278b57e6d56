using UnityEngine;

/// <summary>
/// The analytics service that the game reports to. It is not part of this build: nothing is sent.
/// </summary>
public static class TrackingManager
{
	public static bool IsInit { get; private set; }

	public static void Init()
	{
		IsInit = true;
	}

	/// <summary>An event for the analytics service: nothing is sent.</summary>
	public static void SendEvent(TrackingID p_id)
	{
	}
}
