/// <summary>
/// Blinded: the unit's critical chance falls by the skill's value.
/// </summary>
public class BlindEvent : CrowdControlEvent
{
	protected override UnitStat GetSubTime()
	{
		return Owner.Status.Stats.SubStats.Sub_Blind_Time_Per;
	}

	protected override UnitStat GetStat()
	{
		return Owner.Status.Stats.AttackStats.P_Atk_Cri_Per;
	}

	protected override float GetAmount()
	{
		return -Info.SkillResult.fStatValue;
	}
}
