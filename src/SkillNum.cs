public enum SkillNum
{
	/// <summary>
	/// None is -1, so Attack1 is 0 and Quantity is 9.
	/// </summary>
	None = -1,
	Attack1,
	Attack2,
	Attack3,
	Attack4,
	Skill1,
	Skill2,
	Skill3,
	Skill4,
	Survive,
	Quantity
}
