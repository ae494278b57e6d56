public enum TRIGGER_EVENT_TYPE
{
	/// <summary>
	/// Trigger event kinds numbered from NONE at 0; MAX equals 5.
	/// </summary>
	NONE,
	BATTLE_START,
	SECTOR_CHANGE,
	HELL_GATE,
	RELAY_POINT,
	MAX
}
