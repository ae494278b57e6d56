/// <summary>
/// Raises the unit's most hit points by the skill's value.
/// </summary>
public class UpValueHpEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.Hp;
	}
}
