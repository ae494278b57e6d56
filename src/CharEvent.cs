/// <summary>
/// An event on a character (a buff, a timer, ...): it runs until it removes itself.
/// </summary>
public class CharEvent : FiniteState<GameUnit>
{
	public new CharUnit Owner
	{
		get { return base.Owner as CharUnit; }
	}

	/// <summary>The parameter at the index into value, when it is there; value stays as it is otherwise.</summary>
	public void GetParam<P>(int index, ref P value)
	{
		P param;
		if (GetParam(index, out param))
			value = param;
	}

	public void Remove()
	{
		Machine.SetRemoveState(this, false);
	}
}
