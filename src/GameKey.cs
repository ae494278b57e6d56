// ここに書き込まれた順番 = ボタンを押したときのインデックス になります。
public enum GameKey
{
	/// <summary>
	/// None is -1, so Combo_A is 0, Skill_01 is 3, Move 7, and SimulationSkill_01 to _10 are 8 to
	/// 17.
	/// </summary>
	None = -1,
	Combo_A,
	Combo_B,
	Action,
	Skill_01,
	Skill_02,
	Skill_03,
	Skill_04,
	Move, //ダッシュ用
	SimulationSkill_01,
	SimulationSkill_02,
	SimulationSkill_03,
	SimulationSkill_04,
	SimulationSkill_05,
	SimulationSkill_06,
	SimulationSkill_07,
	SimulationSkill_08,
	SimulationSkill_09,
	SimulationSkill_10,
}
