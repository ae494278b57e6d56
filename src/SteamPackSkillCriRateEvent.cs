/// <summary>
/// While the unit is low on hit points, its skill critical chance rises by the skill's value.
/// </summary>
public class SteamPackSkillCriRateEvent : SteamPackEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.M_Atk_Cri_Per;
	}
}
