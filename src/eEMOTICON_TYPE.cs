public enum eEMOTICON_TYPE
{
	/// <summary>
	/// Emoticon kinds from NONE at 0 to HAPPY at 15.
	/// </summary>
	NONE,
	LAUGH,
	CRY,
	BYE,
	HAUGHTY,
	DANCE,
	PROVOKE,
	SHAME,
	PATHETIC,
	SALUTE,
	KISS,
	THINK,
	THX,
	ANGRY,
	APPLAUSE,
	HAPPY
}
