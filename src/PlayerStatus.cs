/// <summary>
/// The numbers of a hero unit.
/// </summary>
public class PlayerStatus : CharStatus
{
	/// <summary>The hero's basic stats, from its ability numbers.</summary>
	public void GetUnitBasicStats(QuaroRo.AbilityNumbers p_ability, GameUnitStatPackage p_stats)
	{
		p_stats.Hp.SetBasic(p_ability.HP);
		p_stats.AttackStats.P_Atk.SetBasic(p_ability.P_ATK);
		p_stats.DefenseStats.P_Def.SetBasic(p_ability.P_DEF);
	}
}
