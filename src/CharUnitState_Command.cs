/// <summary>
/// A unit state: a command the unit is carrying out, known by its state code.
/// </summary>
public class CharUnitState_Command : FiniteState<GameUnit>
{
	public estateCode StateName { get; protected set; }

	public new CharUnit Owner
	{
		get { return base.Owner as CharUnit; }
	}

	public override void Init(FiniteStateMachine<GameUnit> machine)
	{
		base.Init(machine);
		StateName = estateCode.NONE;
	}

	/// <summary>The state code is the first parameter, when given.</summary>
	public void InitState()
	{
		estateCode code;
		if (GetParam(0, out code))
			StateName = code;
	}

	public virtual estateCode GetStateName()
	{
		return StateName;
	}

	public virtual bool IsStateName(estateCode name)
	{
		return StateName == name;
	}
}
