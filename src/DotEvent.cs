/// <summary>
/// Damage over time (the third parameter is the attacker): each second it takes the skill's value
/// and the attacker's attack of its element, less the unit's resistance in percent. The unit's
/// time reduction of the kind shortens it.
/// </summary>
public class DotEvent : AffectEvent
{
	public GameUnit Attacker { get; private set; }

	public override void SetParams(params object[] stateParams)
	{
		base.SetParams(stateParams);
		Attacker = GetParam<GameUnit>(2);
	}

	protected override float GetDuration()
	{
		UnitStat sub = GetSubTime();
		return base.GetDuration() * (sub == null ? 1f : 1f - sub.Value * 0.01f);
	}

	protected override void OnTick()
	{
		UnitStat resist = GetResist(Owner.Status.Stats);
		float attack = Attacker != null && Attacker.Status != null ? GetElementAttack(Attacker.Status.Stats) : 0f;
		float damage = (Info.SkillResult.fStatValue + attack) * (resist == null ? 1f : 1f - resist.Value * 0.01f);
		if (damage > 0f)
			AddHp(-damage);
	}

	protected virtual UnitStat GetSubTime()
	{
		return null;
	}

	protected virtual UnitStat GetResist(GameUnitStatPackage p_stats)
	{
		return null;
	}

	protected virtual float GetElementAttack(GameUnitStatPackage p_stats)
	{
		return 0f;
	}
}
