/// <summary>
/// Raises the unit's physical defence by the skill's value.
/// </summary>
public class UpValueDefEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.DefenseStats.P_Def;
	}
}
