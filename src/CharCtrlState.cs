using System;
using UnityEngine;

/// <summary>
/// A control state of a character: one at a time; the next one asked for replaces it, as the
/// character's kind maps it.
/// </summary>
public class CharCtrlState : FiniteState<GameUnit>
{
	public new CharUnit Owner
	{
		get { return base.Owner as CharUnit; }
	}

	/// <summary>Whether input given now is kept for the next state.</summary>
	public bool IsPreInput { get; protected set; }

	/// <summary>Whether the rest of the animation may be cut short.</summary>
	public bool IsSkipAnimation { get; protected set; }

	/// <summary>The parameter at the index into value, when it is there; value stays as it is otherwise.</summary>
	public void GetParam<P>(int index, ref P value)
	{
		P param;
		if (GetParam(index, out param))
			value = param;
	}

	public override FiniteState<GameUnit> SetNextState(Type type, params object[] nextParams)
	{
		return Owner.SetCtrlState(type, nextParams);
	}

	/// <summary>Plays the animation state, blending into it over the fade time.</summary>
	protected void RunStateCommand(string p_state, bool p_loop, float p_fade = 0f)
	{
		if (Owner.CurAnimator != null)
			Owner.CurAnimator.CrossFade(p_state, p_fade);
	}

	/// <summary>Turns the character towards its target, if it has one.</summary>
	protected void SetTargetDir()
	{
		if (Owner.Target != null)
			Owner.SetDir(Owner.Target.GetPosition().x < Owner.GetPosition().x ? MOVE_TYPE.LEFT : MOVE_TYPE.RIGHT);
	}
}
