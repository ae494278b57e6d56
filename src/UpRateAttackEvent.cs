/// <summary>
/// Raises the unit's physical attack by the skill's value in percent of its basic value.
/// </summary>
public class UpRateAttackEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.P_Atk;
	}

	protected override float GetAmount()
	{
		return GetRate(GetStat());
	}
}
