/// <summary>
/// Each target the unit brings down raises its attack speed by the skill's value, in percent.
/// </summary>
public class DeathTargetAttackSpeedEvent : DeathTargetEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.P_Atk_Spd_Per;
	}
}
