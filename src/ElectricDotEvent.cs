/// <summary>
/// Electric shock: damage over time.
/// </summary>
public class ElectricDotEvent : DotEvent
{
	protected override UnitStat GetResist(GameUnitStatPackage p_stats)
	{
		return p_stats.DefenseStats.E_Elec_Reg_Per;
	}

	protected override float GetElementAttack(GameUnitStatPackage p_stats)
	{
		return p_stats.AttackStats.E_Elec_Atk.Value;
	}
}
