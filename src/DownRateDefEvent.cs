/// <summary>
/// Lowers the unit's physical defence by the skill's value in percent of its basic value.
/// </summary>
public class DownRateDefEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.DefenseStats.P_Def;
	}

	protected override float GetAmount()
	{
		return -GetRate(GetStat());
	}
}
