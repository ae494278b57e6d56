public enum STATUS_ERROR_TYPE
{
	/// <summary>
	/// Status effect kinds from NONE at 0 to SLEEP at 10.
	/// </summary>
	NONE,
	DEFEAT,
	KNOCKBACK,
	PUSH,
	KNOCKUP,
	LAUNCH,
	THROW,
	STUN,
	FREEZE,
	STONE,
	SLEEP
}
