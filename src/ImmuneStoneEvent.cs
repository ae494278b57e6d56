/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off turning to stone by the skill's value.
/// </summary>
public class ImmuneStoneEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneStone;
	}
}
