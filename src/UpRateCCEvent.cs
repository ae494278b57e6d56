/// <summary>
/// Raises the unit's chance that its status effects take hold by the skill's value, in percent.
/// </summary>
public class UpRateCCEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.Status_Error_Add_Per;
	}
}
