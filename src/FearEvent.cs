/// <summary>
/// Afraid: the unit runs from its target for the time.
/// </summary>
public class FearEvent : CrowdControlEvent
{
	protected override UnitStat GetSubTime()
	{
		return Owner.Status.Stats.SubStats.Sub_Fear_Time_Per;
	}

	protected override void Apply()
	{
		Owner.AddAIState(typeof(CharAIState_RunAway), new object[] { GetDuration(), Classification.AI_MOVE_TYPE.RUSH, false });
	}
}
