public enum TALK_TYPE
{
	/// <summary>
	/// Talk triggers IDLE through SKILL are 0 to 5, and MAX is 6.
	/// </summary>
	IDLE,
	DAMAGE,
	DEATH,
	APPEAR,
	MOVE,
	SKILL,
	MAX
}
