/// <summary>
/// Takes the skill's value in percent of the unit's most hit points from it each second.
/// </summary>
public class DownRateDrainHpEvent : AffectEvent
{
	protected override void OnTick()
	{
		AddHp(-Owner.Status.Stats.Hp.Value * Info.SkillResult.fStatValue * 0.01f);
	}
}
