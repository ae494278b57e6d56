
/// <summary>
/// Receiver for skill cool-time, skill icon, use timing and disable updates.
/// </summary>
public interface StatusListener
{
	void UpdateCoolTime(float p_maxtimer, float p_currenttimer);

	void UpdateSkillIcon(ResSkill ownSkillData);

	void UseSkillTiming(SKILL_INFO p_infor);

	void DisableSkill(bool p_isdisable);
}
