public enum VIP_VALUE_TYPE
{
	/// <summary>
	/// Value kinds numbered from NONE at 0, with MAX equal to 4.
	/// </summary>
	NONE,
	STAMINA,
	SKILL_POINT,
	ELITE_STAGE_COUNT,
	MAX
}
