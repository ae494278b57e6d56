/// <summary>
/// A skill of a unit: its row and its values at the unit's level.
/// </summary>
public class SkillInfo
{
	public ResSkill Skill { get; private set; }
	public SKILL_LEVELUP_RESULT SkillResult { get; private set; }

	public SkillInfo(ResSkill p_skill, int p_level)
	{
		Skill = p_skill;
		SkillResult = p_skill.GetCurrentStat(p_level);
	}
}
