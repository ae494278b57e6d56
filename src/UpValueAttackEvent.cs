/// <summary>
/// Raises the unit's physical attack by the skill's value.
/// </summary>
public class UpValueAttackEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.P_Atk;
	}
}
