using System;
using System.Collections.Generic;

/// <summary>
/// A machine that is in one state at a time, among the states added to it. A state asked for
/// comes in at the next update: the one before is left, the new one entered. With reenter set,
/// asking for the state it is in leaves and enters it again; otherwise that only sets its
/// parameters.
/// </summary>
public class SingleFiniteStateMachine<T> : FiniteStateMachine<T> where T : UnityEngine.Object
{
	/// <summary>
	/// Lookups match the exact type, so when two states of one type are added, only the first is
	/// ever found.
	/// </summary>
	private readonly List<FiniteState<T>> m_States = new List<FiniteState<T>>();
	private readonly bool m_bReenter;

	public FiniteState<T> CurrentState { get; private set; }
	public FiniteState<T> NextState { get; private set; }

	public SingleFiniteStateMachine(T owner, bool reenter)
		: base(owner)
	{
		m_bReenter = reenter;
	}

	public void AddState(FiniteState<T> state)
	{
		// The state is bound to this machine before anything can ask for it.
		state.Init(this);
		m_States.Add(state);
	}

	FiniteState<T> Find(Type type)
	{
		return m_States.Find(state => state.GetType() == type);
	}

	public override FiniteState<T> SetNextState(Type type, params object[] nextParams)
	{
		FiniteState<T> state = Find(type);
		if (state == null)
		{
			Debug.LogError(string.Format("Error : Not Found State. = {0}", type));
			return null;
		}
		// Parameters are set even when the request changes nothing, so asking for the current
		// state without reenter still updates them.
		state.SetParams(nextParams);
		if (state != CurrentState || m_bReenter)
			NextState = state;
		return state;
	}

	public override FiniteState<T> SetNextStateImmediately(Type type, params object[] nextParams)
	{
		// For an unknown type nothing is set, but ChangeState still applies any change asked for
		// earlier.
		FiniteState<T> state = SetNextState(type, nextParams);
		ChangeState();
		return state;
	}

	public override FiniteState<T> SetNextStateImmediatelyWithoutOnEnter(Type type, params object[] nextParams)
	{
		FiniteState<T> state = SetNextState(type, nextParams);
		// OnEnter is skipped for this change only, and the flag is put back afterwards; OnReset
		// still runs.
		if (state != null)
			state.IsOnEnter = false;
		ChangeState();
		if (state != null)
			state.IsOnEnter = true;
		return state;
	}

	void ChangeState()
	{
		if (NextState == null)
			return;
		FiniteState<T> next = NextState;
		// NextState is cleared before OnExit and OnEnter run, so a state asked for from inside
		// them is kept for the next change rather than lost.
		NextState = null;
		if (CurrentState != null)
			CurrentState.OnExit();
		CurrentState = next;
		if (next.IsOnEnter)
			next.OnEnter();
		// OnReset runs after OnEnter on every change, even when OnEnter is skipped.
		next.OnReset();
	}

	public override void Clear()
	{
		if (CurrentState != null)
			CurrentState.OnExit();
		CurrentState = null;
		NextState = null;
	}

	public override void Update()
	{
		// A pending change happens first, so the new state gets its first OnUpdate in the same
		// call.
		ChangeState();
		if (CurrentState != null)
			CurrentState.OnUpdate();
	}

	public override void LateUpdate()
	{
		if (CurrentState != null)
			CurrentState.OnLateUpdate();
	}

	public override void FixedUpdate()
	{
		if (CurrentState != null)
			CurrentState.OnFixedUpdate();
	}

	public override void DrawGizmos()
	{
		if (CurrentState != null)
			CurrentState.OnDrawGizmos();
	}

	public override void GUI()
	{
		if (CurrentState != null)
			CurrentState.OnGUI();
	}

	public override FiniteState<T> GetCurrState(Type type)
	{
		// A pending state is answered before the current one. The type is matched through
		// GameUtility.IsSameOrSubclass, unlike the exact match in IsCurrentState.
		if (NextState != null && GameUtility.IsSameOrSubclass(type, NextState.GetType()))
			return NextState;
		if (CurrentState != null && GameUtility.IsSameOrSubclass(type, CurrentState.GetType()))
			return CurrentState;
		return null;
	}

	public override void SetRemoveState(FiniteState<T> state, bool isWarnning = true)
	{
		// A pending state is dropped without any call. The current one is left through Clear,
		// which also drops any pending one.
		if (state == NextState)
			NextState = null;
		else if (state == CurrentState)
			Clear();
		else if (isWarnning)
			Debug.LogError(string.Format("Error : Not current state. = {0}", state));
	}

	public override void SetRemoveState(Type type, bool isWarnning = true)
	{
		FiniteState<T> state = GetCurrState(type);
		if (state != null)
			SetRemoveState(state, isWarnning);
		else if (isWarnning)
			Debug.LogError(string.Format("Error : Not current state. = {0}", type));
	}

	public override void SetRemoveStateImmediately(FiniteState<T> state)
	{
		// A state that is neither pending nor current is left alone, with nothing logged.
		SetRemoveState(state, false);
	}

	public override bool IsCurrentState(Type type)
	{
		return CurrentState != null && CurrentState.GetType() == type;
	}

	public override bool IsNextState(Type type)
	{
		return NextState != null && NextState.GetType() == type;
	}
}
