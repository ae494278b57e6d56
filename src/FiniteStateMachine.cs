using System;

/// <summary>
/// A state machine of an owner: states are asked for by type, come in at the next update (or at
/// once), and are removed the same way.
/// </summary>
public abstract class FiniteStateMachine<T> where T : UnityEngine.Object
{
	public T Owner { get; protected set; }

	protected FiniteStateMachine(T owner)
	{
		Owner = owner;
	}

	public abstract void Clear();
	public abstract void Update();
	public abstract void LateUpdate();
	public abstract void FixedUpdate();
	public abstract void DrawGizmos();
	public abstract void GUI();
	public abstract FiniteState<T> GetCurrState(Type type);
	public abstract FiniteState<T> SetNextState(Type type, params object[] nextParams);
	public abstract FiniteState<T> SetNextStateImmediately(Type type, params object[] nextParams);
	public abstract FiniteState<T> SetNextStateImmediatelyWithoutOnEnter(Type type, params object[] nextParams);
	public abstract void SetRemoveState(FiniteState<T> state, bool isWarnning = true);
	public abstract void SetRemoveState(Type type, bool isWarnning = true);
	public abstract void SetRemoveStateImmediately(FiniteState<T> state);
	public abstract bool IsCurrentState(Type type);
	public abstract bool IsNextState(Type type);
}
