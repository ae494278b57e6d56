/// <summary>
/// Lowers the unit's most hit points by the skill's value.
/// </summary>
public class DownValueHpEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.Hp;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
