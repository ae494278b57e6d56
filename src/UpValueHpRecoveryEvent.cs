/// <summary>
/// Gives the unit the skill's value in hit points each second.
/// </summary>
public class UpValueHpRecoveryEvent : AffectEvent
{
	protected override void OnTick()
	{
		AddHp(Info.SkillResult.fStatValue);
	}
}
