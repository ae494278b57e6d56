/// <summary>
/// Takes the skill's value in hit points from the unit each second.
/// </summary>
public class DownValueDrainHpEvent : AffectEvent
{
	protected override void OnTick()
	{
		AddHp(-Info.SkillResult.fStatValue);
	}
}
