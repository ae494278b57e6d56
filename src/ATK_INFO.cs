/// <summary>
/// The attack a character of the avatar system is making: the skill it uses now.
/// </summary>
public class ATK_INFO
{
	public SKILL_INFO CurrentSkillinfo = new SKILL_INFO();
}
