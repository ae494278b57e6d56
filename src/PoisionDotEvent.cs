/// <summary>
/// Poison: damage over time.
/// </summary>
public class PoisionDotEvent : DotEvent
{
	protected override UnitStat GetSubTime()
	{
		// Taken from the owner's own stats, while resist and attack come from the package passed
		// in.
		return Owner.Status.Stats.SubStats.Sub_Pois_Time_Per;
	}

	protected override UnitStat GetResist(GameUnitStatPackage p_stats)
	{
		return p_stats.DefenseStats.E_Pois_Reg_Per;
	}

	protected override float GetElementAttack(GameUnitStatPackage p_stats)
	{
		return p_stats.AttackStats.E_Pois_Atk.Value;
	}
}
