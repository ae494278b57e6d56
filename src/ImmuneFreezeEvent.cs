/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off freezing by the skill's value.
/// </summary>
public class ImmuneFreezeEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneFreeze;
	}
}
