using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The skills of a unit, from its monster row, and the range within which it attacks (that of
/// its first skill).
/// </summary>
public class SkillManager
{
	private Dictionary<int, SkillInfo> m_Skills = new Dictionary<int, SkillInfo>();

	public float TargetRange { get; private set; }

	public void Init(ResMonster p_table, CharUnit p_owner)
	{
		m_Skills.Clear();
		TargetRange = 0f;
		if (p_table == null || p_table.SkillID == null)
			return;
		int level = p_owner.Status != null ? p_owner.Status.Level : 1;
		foreach (int id in p_table.SkillID)
		{
			ResSkill skill = id == 0 ? null : ResourceManager.instance.GetResSkill(id);
			if (skill == null || m_Skills.ContainsKey(id))
				continue;
			m_Skills[id] = new SkillInfo(skill, level);
			if (TargetRange == 0f)
				TargetRange = skill.SkillRange.x;
		}
	}

	public SkillInfo GetSkill(int p_id)
	{
		SkillInfo skill;
		return m_Skills.TryGetValue(p_id, out skill) ? skill : null;
	}
}
