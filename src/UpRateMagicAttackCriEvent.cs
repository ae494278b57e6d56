/// <summary>
/// Raises the unit's skill critical chance by the skill's value, in percent.
/// </summary>
public class UpRateMagicAttackCriEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.M_Atk_Cri_Per;
	}
}
