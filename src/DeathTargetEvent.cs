/// <summary>
/// Each target the unit brings down raises one of its stats by the skill's value.
/// </summary>
public class DeathTargetEvent : AffectEvent
{
	private CharUnit m_Target;
	private int m_nKills;

	protected override void Apply()
	{
		m_Target = null;
		m_nKills = 0;
		base.Apply();
	}

	protected override float GetAmount()
	{
		return Info.SkillResult.fStatValue * m_nKills;
	}

	public override void OnUpdate()
	{
		if (m_Target != null && m_Target.IsDied())
		{
			m_nKills++;
			m_Target = null;
			base.Apply();
		}
		if (Owner.Target != null && !Owner.Target.IsDied())
			m_Target = Owner.Target;
		base.OnUpdate();
	}
}
