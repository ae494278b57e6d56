/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off burning by the skill's value.
/// </summary>
public class ImmuneFireEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneFire;
	}
}
