/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off silence by the skill's value.
/// </summary>
public class ImmuneSilenceEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneSilence;
	}
}
