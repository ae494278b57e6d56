/// <summary>
/// Lowers the unit's physical defence by the skill's value.
/// </summary>
public class DownValueDefEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.DefenseStats.P_Def;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
