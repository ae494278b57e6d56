/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off every status effect by the skill's value.
/// </summary>
public class ImmuneAllEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneAll;
	}
}
