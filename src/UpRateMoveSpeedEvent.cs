/// <summary>
/// Raises the unit's move speed by the skill's value, in percent.
/// </summary>
public class UpRateMoveSpeedEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.Mov_Spd_Per;
	}
}
