/// <summary>
/// Lowers the unit's physical attack by the skill's value.
/// </summary>
public class DownValueAttackEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.P_Atk;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
