/// <summary>
/// Slowed: the unit's move speed falls by the skill's value, in percent.
/// </summary>
public class SlowMovingEvent : CrowdControlEvent
{
	protected override UnitStat GetSubTime()
	{
		return Owner.Status.Stats.SubStats.Sub_Slow_Time_Per;
	}

	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.Mov_Spd_Per;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
