/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off electric shock by the skill's value.
/// </summary>
public class ImmuneElectricEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneElectric;
	}
}
