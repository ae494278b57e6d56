/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off sleep by the skill's value.
/// </summary>
public class ImmuneSleepEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneSleep;
	}
}
