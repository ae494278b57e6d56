/// <summary>
/// An event on a character (a buff, a timer, ...): it runs until it removes itself.
/// </summary>
public class CharEvent : FiniteState<GameUnit>
{
	public new CharUnit Owner
	{
		get { return base.Owner as CharUnit; }
	}

	public void Remove()
	{
		Machine.SetRemoveState(this, false);
	}
}
