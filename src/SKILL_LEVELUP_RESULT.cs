/// <summary>
/// A skill's values at one level, as ResSkill.GetCurrentStat works them out.
/// </summary>
public class SKILL_LEVELUP_RESULT
{
	public float fConditionRate;
	public float fStatValue;
	public float fAddValue;
	public float fDuration;
	public float fCoolTime;
}
