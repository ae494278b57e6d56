/// <summary>
/// An AI state of a character that plays by itself: one at a time, like its control state.
/// </summary>
public class CharAIState : FiniteState<GameUnit>
{
	public new CharUnit Owner
	{
		get { return base.Owner as CharUnit; }
	}

	public override FiniteState<GameUnit> SetNextState(System.Type type, params object[] nextParams)
	{
		return Owner.AddAIState(type, nextParams);
	}
}
