/// <summary>
/// Silenced: the unit's skill cool-time reduction falls by the skill's value.
/// </summary>
public class SilenceEvent : CrowdControlEvent
{
	protected override UnitStat GetSubTime()
	{
		return Owner.Status.Stats.SubStats.Sub_Silen_Time_Per;
	}

	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.M_Time_Sub_Per;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
