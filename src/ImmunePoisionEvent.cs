/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off poison by the skill's value.
/// </summary>
public class ImmunePoisionEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmunePoision;
	}
}
