/// <summary>
/// Turned to stone: the unit is held for the time.
/// </summary>
public class StoneEvent : HoldEvent
{
	protected override UnitStat GetSubTime()
	{
		return Owner.Status.Stats.SubStats.Sub_Stone_Time_Per;
	}
}
