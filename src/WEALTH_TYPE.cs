public enum WEALTH_TYPE
{
	/// <summary>
	/// Currency kinds from NONE at 0 to GUILDCOIN at 5; MAX equals 6.
	/// </summary>
	NONE,
	GOLD,
	CRYSTAL,
	PVPCOIN,
	TOWERCOIN,
	GUILDCOIN,
	MAX
}
