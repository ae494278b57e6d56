/// <summary>
/// Confused: for the time the unit takes its own side for its enemies.
/// </summary>
public class ChaosEvent : CrowdControlEvent
{
	private GameUnitType m_eEnemyFlags;

	protected override UnitStat GetSubTime()
	{
		return Owner.Status.Stats.SubStats.Sub_Chaos_Time_Per;
	}

	protected override void Apply()
	{
		m_eEnemyFlags = Owner.EnemyFlags;
		Owner.EnemyFlags = Owner.UnitType;
		Owner.SetTarget(null);
	}

	protected override void Revert()
	{
		Owner.EnemyFlags = m_eEnemyFlags;
		Owner.SetTarget(null);
	}
}
