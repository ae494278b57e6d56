/// <summary>
/// A status effect that takes the unit's play from it (stun, sleep, fear, slow, ...). The unit's
/// time reduction of the kind shortens it.
/// </summary>
public class CrowdControlEvent : AffectEvent
{
	protected override float GetDuration()
	{
		UnitStat sub = GetSubTime();
		return base.GetDuration() * (sub == null ? 1f : 1f - sub.Value * 0.01f);
	}

	protected virtual UnitStat GetSubTime()
	{
		return null;
	}
}
