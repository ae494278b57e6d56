/// <summary>
/// Raises the unit's skill cool-time reduction by the skill's value, in percent.
/// </summary>
public class UpRateMagicTimeSubEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.M_Time_Sub_Per;
	}
}
