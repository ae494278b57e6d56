using System.Collections.Generic;

/// <summary>
/// A hero's action input: whether the hero may take an action now, and starting it.
/// </summary>
public static class PlayerActionInputEvent
{
	/// <summary>Whether the hero is free to start an action: alive, and not busy with a skill.</summary>
	public static bool IsChangeActionState(CharUnit p_unit)
	{
		if (p_unit.IsDied())
			return false;
		FiniteState<GameUnit> state = p_unit.GetCurrentCtrlState();
		CharCtrlState_Action action = state as CharCtrlState_Action;
		if (action != null)
			return action.IsComboable();
		return !(state is CharCtrlState_Skill) && !(state is GameUnitCtrlState_Death) && !(state is CharCtrlState_Down_Death) && !(state is CharCtrlState_Death_Loop);
	}

	/// <summary>
	/// Starts the hero's action command (the steps of its species); a command that begins with a
	/// guard holds the guard. False when the hero has no action command.
	/// </summary>
	public static bool RunAction(CharUnit p_unit, bool p_isRun)
	{
		if (p_unit.Species == null)
			return false;
		List<ResActionCommand> commands = ResourceManager.instance.GetResActionCommand(p_unit.Species.Type);
		if (commands.Count == 0)
			return false;
		if (commands[0].CommandTypeB == (int)COMMAND_TYPE.GUARD)
			p_unit.SetCtrlState(typeof(PlayerCtrlState_Action_Guard), commands, p_isRun);
		else
			p_unit.SetCtrlState(typeof(CharCtrlState_Action), commands, p_isRun);
		return true;
	}
}
