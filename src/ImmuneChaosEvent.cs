/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off confusion by the skill's value.
/// </summary>
public class ImmuneChaosEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneChaos;
	}
}
