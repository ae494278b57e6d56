/// <summary>
/// While the unit is low on hit points, its chance that its status effects take hold rises by the skill's value.
/// </summary>
public class SteamPackErrorAddRateEvent : SteamPackEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.Status_Error_Add_Per;
	}
}
