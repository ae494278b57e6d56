/// <summary>
/// Gives the unit the skill's value in percent of its most hit points each second.
/// </summary>
public class UpRateHpRecoveryEvent : AffectEvent
{
	protected override void OnTick()
	{
		AddHp(Owner.Status.Stats.Hp.Value * Info.SkillResult.fStatValue * 0.01f);
	}
}
