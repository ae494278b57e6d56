/// <summary>
/// Asleep: the unit is held for the time.
/// </summary>
public class SleepEvent : HoldEvent
{
	protected override UnitStat GetSubTime()
	{
		return Owner.Status.Stats.SubStats.Sub_Sleep_Time_Per;
	}
}
