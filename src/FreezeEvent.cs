/// <summary>
/// Frozen: the unit is held for the time.
/// </summary>
public class FreezeEvent : HoldEvent
{
	protected override UnitStat GetSubTime()
	{
		return Owner.Status.Stats.SubStats.Sub_Freez_Time_Per;
	}
}
