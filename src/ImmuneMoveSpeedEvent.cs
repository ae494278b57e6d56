/// <summary>
/// Raises the unit's chance (out of 1000) to shrug off slowing by the skill's value.
/// </summary>
public class ImmuneMoveSpeedEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.ImmuneStats.ImmuneSlowMoving;
	}
}
