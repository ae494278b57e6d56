/// <summary>
/// Hides the unit until it ends.
/// </summary>
public class UpValueHideEvent : AffectEvent
{
	protected override void Apply()
	{
		Owner.SetVisible(false);
	}

	protected override void Revert()
	{
		Owner.SetVisible(true);
	}
}
