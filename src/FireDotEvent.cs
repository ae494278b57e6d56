/// <summary>
/// Burning: damage over time.
/// </summary>
public class FireDotEvent : DotEvent
{
	protected override UnitStat GetSubTime()
	{
		// The burn time reduction shortens burning, unlike an electric shock.
		return Owner.Status.Stats.SubStats.Sub_Burn_Time_Per;
	}

	protected override UnitStat GetResist(GameUnitStatPackage p_stats)
	{
		return p_stats.DefenseStats.E_Fire_Reg_Per;
	}

	protected override float GetElementAttack(GameUnitStatPackage p_stats)
	{
		return p_stats.AttackStats.E_Fire_Atk.Value;
	}
}
