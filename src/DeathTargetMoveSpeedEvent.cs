/// <summary>
/// Each target the unit brings down raises its move speed by the skill's value, in percent.
/// </summary>
public class DeathTargetMoveSpeedEvent : DeathTargetEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.Mov_Spd_Per;
	}
}
