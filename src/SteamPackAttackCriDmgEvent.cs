/// <summary>
/// While the unit is low on hit points, its critical damage rises by the skill's value.
/// </summary>
public class SteamPackAttackCriDmgEvent : SteamPackEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.P_Atk_Cri_Dmg_Per;
	}
}
