/// <summary>
/// A stat that rises only while the unit's hit points are at or below the skill's percent (its
/// condition rate), and falls back when they are above it.
/// </summary>
public class SteamPackEvent : AffectEvent
{
	protected bool IsLack()
	{
		return Owner.Status.GetHpRatio() * 100f <= Info.SkillResult.fConditionRate;
	}

	protected override void Apply()
	{
		SetApplied(IsLack() ? GetAmount() : 0f);
	}

	public override void OnUpdate()
	{
		Apply();
		base.OnUpdate();
	}
}
