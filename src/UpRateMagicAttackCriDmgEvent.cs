/// <summary>
/// Raises the unit's skill critical damage by the skill's value, in percent.
/// </summary>
public class UpRateMagicAttackCriDmgEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.M_Atk_Cri_Dmg_Per;
	}
}
