using UnityEngine;

/// <summary>
/// Each unit of the unit's own side that has fallen raises its physical attack by the skill's
/// value in percent of its basic value.
/// </summary>
public class DeathAffectEvent : AffectEvent
{
	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.P_Atk;
	}

	protected override float GetAmount()
	{
		int fallen = 0;
		foreach (CharUnit unit in Object.FindObjectsOfType<CharUnit>())
			if (unit != Owner && unit.UnitType == Owner.UnitType && unit.IsDied())
				fallen++;
		return GetRate(GetStat()) * fallen;
	}

	public override void OnUpdate()
	{
		Apply();
		base.OnUpdate();
	}
}
