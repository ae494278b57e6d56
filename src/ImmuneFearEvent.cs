/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off fear by the skill's value.
/// </summary>
public class ImmuneFearEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneFear;
	}
}
