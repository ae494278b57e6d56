public enum eCLASS_USE_EMOTICON_
{
	/// <summary>
	/// Class groups for emoticon use, from NONE at 0 to MAGICIAN at 3.
	/// </summary>
	NONE,
	SWORDMAN,
	THIEF,
	MAGICIAN
}
