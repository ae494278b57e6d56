/// <summary>
/// Lowers the unit's defence percent (its armour is broken) by the skill's value.
/// </summary>
public class DownValueArmorDestroyedEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.DefenseStats.P_Def_Per;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
