using UnityEngine;

/// <summary>
/// An effect of a skill on a unit (the first parameter is its SkillInfo, the second whether its
/// buff icon shows): it adds to one of the unit's stats for the skill's duration, and takes it
/// back when it ends. A skill with no duration lasts until it is removed. Effects that work over
/// time act once a second.
/// </summary>
public class AffectEvent : CharEvent
{
	public SkillInfo Info { get; private set; }
	public bool IsBuffIcon { get; private set; }

	private CoolTime m_Duration;
	private float m_fApplied;
	private float m_fTick;

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		Info = GetParam<SkillInfo>(0);
		IsBuffIcon = !HasParam(1) || GetParam<bool>(1);
	}

	public override void OnEnter()
	{
		base.OnEnter();
		float duration = GetDuration();
		m_Duration = duration > 0f ? new CoolTime(duration, false) : null;
		m_fApplied = 0f;
		m_fTick = 0f;
		Apply();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		m_fTick += Time.deltaTime;
		while (m_fTick >= 1f)
		{
			m_fTick -= 1f;
			OnTick();
		}
		if (m_Duration == null)
			return;
		m_Duration.TimeUpdate();
		if (m_Duration.IsCool)
			Remove();
	}

	public override void OnExit()
	{
		Revert();
		base.OnExit();
	}

	/// <summary>Whether the next skill's effect is at least as strong as this one.</summary>
	public bool IsUpState(SkillInfo p_next)
	{
		return p_next.SkillResult.fStatValue >= Info.SkillResult.fStatValue;
	}

	protected virtual float GetDuration()
	{
		return Info.SkillResult.fDuration;
	}

	/// <summary>The stat the effect adds to, if it adds to one.</summary>
	protected virtual UnitStat GetStat()
	{
		return null;
	}

	/// <summary>What the effect adds to its stat: the skill's value unless said otherwise.</summary>
	protected virtual float GetAmount()
	{
		return Info.SkillResult.fStatValue;
	}

	/// <summary>The skill's value as a percent of the stat's basic value.</summary>
	protected float GetRate(UnitStat p_stat)
	{
		return p_stat.Basic * Info.SkillResult.fStatValue * 0.01f;
	}

	protected virtual void Apply()
	{
		SetApplied(GetAmount());
	}

	protected virtual void Revert()
	{
		SetApplied(0f);
	}

	protected virtual void OnTick()
	{
	}

	/// <summary>Sets what the effect adds to its stat now.</summary>
	protected void SetApplied(float p_amount)
	{
		UnitStat stat = GetStat();
		if (stat == null)
			return;
		stat.Added += p_amount - m_fApplied;
		m_fApplied = p_amount;
	}

	/// <summary>Gives (or takes) hit points, within 0 and the unit's most.</summary>
	protected void AddHp(float p_hp)
	{
		CharStatus status = Owner.Status;
		status.CurHp = Mathf.Clamp(status.CurHp + p_hp, 0f, status.Stats.Hp.Value);
	}
}
