public enum SkillType
{
	/// <summary>
	/// Skill input kinds from None at 0 to Berserker at 15.
	/// </summary>
	None,
	Combo_A,
	Combo_B,
	Combo_Z,
	Guard,
	Evade,
	Charging,
	Charging_01,
	Charging_02,
	Charging_03,
	Skill_01,
	Skill_02,
	Skill_03,
	Skill_04,
	Tag,
	Berserker
}
