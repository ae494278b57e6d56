/// <summary>
/// Cost kinds from NONE at 0 to PLUNDER_REFRESH 9; MAX is 10.
/// </summary>
public enum VIP_COST_TYPE
{
	NONE,
	STAMINA,
	GOLD_EXCHANGE,
	SKILL_POINT,
	ELITE_STAGE_INIT,
	PVP_TICKET,
	PVP_REFRESH,
	SHOP_RESET,
	PLUNDER_TICKET,
	PLUNDER_REFRESH,
	MAX
}
