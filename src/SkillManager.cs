using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The skills of a unit (from its monster row, or for a hero the skills of its class), the
/// combos it attacks with (one a skill), the combo it uses now, and the range within which it
/// attacks (that of its first skill).
/// </summary>
public class SkillManager
{
	public class Combo
	{
		public SkillInfo Info;
	}

	private Dictionary<int, SkillInfo> m_Skills = new Dictionary<int, SkillInfo>();

	/// <summary>The unit's combos by the index of their skill, in the order of its skills.</summary>
	public Dictionary<int, Combo> ComboList { get; private set; }

	public Combo CurCombo { get; private set; }

	public float TargetRange { get; private set; }

	public SkillManager()
	{
		ComboList = new Dictionary<int, Combo>();
	}

	public void Init(ResMonster p_table, CharUnit p_owner)
	{
		Clear();
		if (p_table == null || p_table.SkillID == null)
			return;
		foreach (int id in p_table.SkillID)
			AddSkill(id == 0 ? null : ResourceManager.instance.GetResSkill(id), p_owner);
	}

	/// <summary>A hero's skills: the rows of the skill table of its class.</summary>
	public void Init(SPECIES_TYPE p_class, CharUnit p_owner)
	{
		Clear();
		foreach (ResSkill skill in ResourceManager.instance.GetResSkillsOfClass(p_class))
			AddSkill(skill, p_owner);
	}

	void Clear()
	{
		m_Skills.Clear();
		ComboList.Clear();
		CurCombo = null;
		TargetRange = 0f;
	}

	void AddSkill(ResSkill p_skill, CharUnit p_owner)
	{
		if (p_skill == null || m_Skills.ContainsKey(p_skill.Index))
			return;
		m_pOwner = p_owner;
		int level = p_owner.Status != null ? p_owner.Status.Level : 1;
		SkillInfo info = new SkillInfo(p_skill, level);
		m_Skills[p_skill.Index] = info;
		ComboList[p_skill.Index] = new Combo { Info = info };
		if (TargetRange == 0f)
			TargetRange = p_skill.SkillRange.x;
	}

	public SkillInfo GetSkill(int p_id)
	{
		SkillInfo skill;
		return m_Skills.TryGetValue(p_id, out skill) ? skill : null;
	}

	public void SetCombo(Combo p_combo)
	{
		CurCombo = p_combo;
	}

	private CharUnit m_pOwner;
	private Dictionary<SkillType, CoolTime> m_pCoolTimes = new Dictionary<SkillType, CoolTime>();

	/// <summary>
	/// The skill of that kind (the skill whose order is the kind's number); opened, only when the
	/// unit's star reaches the grade the skill needs.
	/// </summary>
	public SkillInfo GetSkill(SkillType p_type, bool p_isOpened)
	{
		foreach (SkillInfo info in m_Skills.Values)
		{
			if (info.Skill.Order != (int)p_type)
				continue;
			if (p_isOpened && m_pOwner != null && m_pOwner.Status != null && m_pOwner.Status.Star < info.Skill.NeedHeroGrade)
				return null;
			return info;
		}
		return null;
	}

	/// <summary>The cool time of the skill of that kind (ready until the skill is used); null when there is no such skill.</summary>
	public CoolTime GetSkillCooltimer(SkillType p_type)
	{
		CoolTime coolTime;
		if (!m_pCoolTimes.TryGetValue(p_type, out coolTime))
		{
			SkillInfo info = GetSkill(p_type, false);
			if (info == null)
				return null;
			coolTime = new CoolTime(info.Skill.CoolTime, true);
			m_pCoolTimes[p_type] = coolTime;
		}
		return coolTime;
	}

	/// <summary>The skills' cool times go on by the frame's time.</summary>
	public void UpdateCoolTime()
	{
		foreach (CoolTime coolTime in m_pCoolTimes.Values)
			coolTime.TimeUpdate();
	}
}
