/// <summary>
/// Lowers the unit's most hit points by the skill's value in percent of its basic value.
/// </summary>
public class DownRateHpEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.Hp;
	}

	protected override float GetAmount()
	{
		return -GetRate(GetStat());
	}
}
