/// <summary>
/// A skill as a character has it: its row and its values at the character's level.
/// </summary>
public class SKILL_INFO
{
	public ResSkill ownSkillData = new ResSkill();
	public SKILL_LEVELUP_RESULT ownSkillResult = new SKILL_LEVELUP_RESULT();
}
