/// <summary>
/// Lowers the unit's attack speed by the skill's value, in percent.
/// </summary>
public class DownRateAttackSpeedEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.P_Atk_Spd_Per;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
