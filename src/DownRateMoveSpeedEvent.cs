/// <summary>
/// Lowers the unit's move speed by the skill's value, in percent.
/// </summary>
public class DownRateMoveSpeedEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.Mov_Spd_Per;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
