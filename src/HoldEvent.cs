/// <summary>
/// A status effect that holds the unit where it is: its play stops each frame until the effect
/// ends.
/// </summary>
public class HoldEvent : CrowdControlEvent
{
	protected override void Apply()
	{
		Owner.SetTimeScale(0f);
	}

	public override void OnUpdate()
	{
		Owner.SetTimeScale(0f);
		base.OnUpdate();
	}
}
