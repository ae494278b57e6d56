/// <summary>
/// Raises the unit's critical damage by the skill's value, in percent.
/// </summary>
public class UpRateAttackCriDmgEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.P_Atk_Cri_Dmg_Per;
	}
}
