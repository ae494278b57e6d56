using UnityEngine;

namespace IronInterface
{
	/// <summary>
	/// The icon of a skill in a quick slot: its name shows, or the slot is empty.
	/// </summary>
	public class IronSkillIcon : IronInterpreter
	{
		const string SkillName = "SkillName";

		void Awake()
		{
			AddName(SkillName);
			BuildName();
		}

		public override void OnDataFlow(UIData p_data)
		{
			QuaroRo.HeroSkillInfor.QuickSkill skill = p_data as QuaroRo.HeroSkillInfor.QuickSkill;
			if (skill == null)
			{
				Hide(SkillName);
				return;
			}
			Show(SkillName);
			ChangedLabelText(SkillName, Localization.Get("Skill_" + skill.Skill.Index));
		}
	}
}
