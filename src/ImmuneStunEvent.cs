/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off stun by the skill's value.
/// </summary>
public class ImmuneStunEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneStun;
	}
}
