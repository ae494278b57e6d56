/// <summary>
/// A status effect that holds the unit where it is: its play stops until the effect ends.
/// </summary>
public class HoldEvent : CrowdControlEvent
{
	protected override void Apply()
	{
		Owner.SetTimeScale(0f);
	}

	protected override void Revert()
	{
		Owner.SetTimeScale(1f);
	}
}
