using System.Collections.Generic;

namespace QuaroRo
{
	/// <summary>
	/// A hero's skills in its quick slots: the skills of its species, in the skill table's order,
	/// one a slot.
	/// </summary>
	public class HeroSkillInfor
	{
		/// <summary>A skill as the UI shows it: its row of the skill table.</summary>
		public class QuickSkill : IronInterface.UIData
		{
			public ResSkill Skill { get; private set; }

			public QuickSkill(ResSkill p_skill)
			{
				Skill = p_skill;
			}
		}

		private List<QuickSkill> m_pQuickSlotList = new List<QuickSkill>();

		public void SetSpecies(SPECIES_TYPE p_species)
		{
			m_pQuickSlotList.Clear();
			foreach (ResSkill skill in ResourceManager.instance.GetResSkillsOfClass(p_species))
				m_pQuickSlotList.Add(new QuickSkill(skill));
		}

		/// <summary>The skill in that quick slot (from 0); null for an empty one.</summary>
		public IronInterface.UIData FindQuickSlot(int p_slot)
		{
			return p_slot >= 0 && p_slot < m_pQuickSlotList.Count ? m_pQuickSlotList[p_slot] : null;
		}
	}
}
