/// <summary>
/// While the unit is low on hit points, its skill critical damage rises by the skill's value.
/// </summary>
public class SteamPackSkillCriDmgEvent : SteamPackEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.M_Atk_Cri_Dmg_Per;
	}
}
