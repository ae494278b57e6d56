/// <summary>
/// Raises the unit's attack speed by the skill's value, in percent.
/// </summary>
public class UpRateAttackSpeedEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.P_Atk_Spd_Per;
	}
}
