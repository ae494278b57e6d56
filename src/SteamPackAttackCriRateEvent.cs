/// <summary>
/// While the unit is low on hit points, its critical chance rises by the skill's value.
/// </summary>
public class SteamPackAttackCriRateEvent : SteamPackEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.P_Atk_Cri_Per;
	}
}
