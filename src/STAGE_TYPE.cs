public enum STAGE_TYPE
{
	/// <summary>
	/// Stage kinds starting at NORMAL_STAGE 0; MAX equals the count, 5.
	/// </summary>
	NORMAL_STAGE,
	BOSS_STAGE,
	GOLD_STAGE,
	EXP_STAGE,
	ITEM_STAGE,
	MAX
}
