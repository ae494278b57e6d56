/// <summary>
/// Lowers the unit's critical chance by the skill's value, in percent.
/// </summary>
public class DownRateAttackCriEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.P_Atk_Cri_Per;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
