/// <summary>
/// Lowers the unit's skill cool-time reduction by the skill's value, in percent.
/// </summary>
public class DownRateMagicTimeSubEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.M_Time_Sub_Per;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
