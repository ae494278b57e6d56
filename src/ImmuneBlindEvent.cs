/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off blindness by the skill's value.
/// </summary>
public class ImmuneBlindEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneBlind;
	}
}
