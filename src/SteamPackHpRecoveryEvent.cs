/// <summary>
/// While the unit is low on hit points, it gets the skill's value in hit points each second.
/// </summary>
public class SteamPackHpRecoveryEvent : SteamPackEvent
{
	protected override void OnTick()
	{
		if (IsLack())
			AddHp(Info.SkillResult.fStatValue);
	}
}
