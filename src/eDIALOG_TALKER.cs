public enum eDIALOG_TALKER
{
	/// <summary>
	/// Dialog speaker slots: NONE 0, POSITION1 1, POSITION2 2.
	/// </summary>
	NONE,
	POSITION1,
	POSITION2
}
