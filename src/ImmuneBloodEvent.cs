/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off bleeding by the skill's value.
/// </summary>
public class ImmuneBloodEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneBlood;
	}
}
