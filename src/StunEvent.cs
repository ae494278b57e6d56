/// <summary>
/// Stunned: the unit is held for the time.
/// </summary>
public class StunEvent : HoldEvent
{
	protected override UnitStat GetSubTime()
	{
		return Owner.Status.Stats.SubStats.Sub_Stun_Time_Per;
	}
}
