public enum eELEMENT
{
	/// <summary>
	/// Element kinds: NONE is 0, then FIRE through WIND are 1 to 4.
	/// </summary>
	NONE,
	FIRE,
	WATER,
	GROUND,
	WIND
}
