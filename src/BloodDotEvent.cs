/// <summary>
/// Bleeding: damage over time.
/// </summary>
public class BloodDotEvent : DotEvent
{
	protected override UnitStat GetSubTime()
	{
		return Owner.Status.Stats.SubStats.Sub_Bleed_Time_Per;
	}
}
